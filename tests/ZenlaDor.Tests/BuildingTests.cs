using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dynamic.CallSites;
using Infralution.Controls.VirtualTree;
using Xunit;

namespace ZenlaDor.Tests
{
    public class BuildingTests
    {
        [Fact]
        public void SelectingAnotherFloorInTheTreeShowsOnlyThatFloorsAccessPointsOnTheCanvas()
        {
            ProjectDataSet p = CallSiteHost.Project;
            p.Clear();
            var region = p.Region.NewRegionRow();
            region.name = "West";
            p.Region.AddRegionRow(region);
            var building = p.Building.NewBuildingRow();
            building.RegionRow = region;
            building.name = "Depot";
            p.Building.AddBuildingRow(building);
            foreach (string name in new[] { "Ground", "Upper" })
            {
                var f = p.Floor.NewFloorRow();
                f.BuildingRow = building;
                f.name = name;
                f.active = name == "Ground";
                p.Floor.AddFloorRow(f);
                var planner = p.Planner.NewPlannerRow();
                planner.floor_id = f.floor_id;
                p.Planner.AddPlannerRow(planner);
                var ap = p.AccessPoint.NewAccessPointRow();
                ap.name = "AP " + name;
                ap.planner_id = planner.planner_id;
                p.AccessPoint.AddAccessPointRow(ap);
            }
            // The canvas draws the rows of this source.
            BindingSource aps = CallSiteHost.PlannerAccessPointBindingSource;

            using (Form form = new Form())
            {
                ProjectWindow pane = new ProjectWindow { Dock = DockStyle.Fill };
                form.Controls.Add(pane);
                form.Show();
                VirtualTree tree = pane.Controls.OfType<VirtualTree>().Single();
                pane.ExpandAll();
                Row buildingRow = tree.RootRow.ChildRowByIndex(0).ChildRowByIndex(0);

                Assert.Equal(new[] { "AP Ground" }, aps.Cast<DataRowView>().Select(v => v["name"]));
                tree.SelectedRow = buildingRow.ChildRowByIndex(1);
                Assert.Equal(new[] { "AP Upper" }, aps.Cast<DataRowView>().Select(v => v["name"]));
            }
            p.Clear();
        }
    }
}
