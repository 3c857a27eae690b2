using System.Linq;
using System.Windows.Forms;
using Dynamic.CallSites;
using Infralution.Controls.VirtualTree;
using Xunit;

namespace ZenlaDor.Tests
{
    public partial class PanesTests
    {
        [Fact]
        public void ProjectTreeShowsRegionBuildingFloorsAndSelectingAFloorMakesItActiveAndCurrent()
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
            var floors = new[] { "Ground", "Upper" }.Select(name =>
            {
                var f = p.Floor.NewFloorRow();
                f.BuildingRow = building;
                f.name = name;
                f.active = name == "Ground";
                p.Floor.AddFloorRow(f);
                return f;
            }).ToList();

            using (Form form = new Form())
            {
                ProjectWindow pane = new ProjectWindow { Dock = DockStyle.Fill };
                form.Controls.Add(pane);
                form.Show();
                VirtualTree tree = pane.Controls.OfType<VirtualTree>().Single();
                pane.ExpandAll();

                Row regionRow = tree.RootRow.ChildRowByIndex(0);
                Row buildingRow = regionRow.ChildRowByIndex(0);
                Row upper = buildingRow.ChildRowByIndex(1);
                Assert.Equal(new[] { "West", "Depot", "Ground", "Upper" },
                    new[] { regionRow, buildingRow, buildingRow.ChildRowByIndex(0), upper }.Select(r => r.AccessibleName));

                tree.SelectedRow = upper;

                Assert.False(floors[0].active);
                Assert.True(floors[1].active);
                Assert.Same(floors[1], CallSiteHost.GetCurrentRow());
            }
            p.Clear();
        }
    }
}
