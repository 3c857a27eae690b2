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
            // The project is shared and static, so it is cleared first so that only the rows added
            // below are present.
            p.Clear();
            var building = TestPlan.Building(p, "West", "Depot");
            foreach (string name in new[] { "Ground", "Upper" })
            {
                // Only Ground passes true, so before any selection the canvas lists Ground's
                // access point alone.
                var planner = TestPlan.Planner(TestPlan.Floor(building, name, name == "Ground"));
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
                // Floors were added Ground then Upper, so child index 1 is expected to be Upper.
                tree.SelectedRow = buildingRow.ChildRowByIndex(1);
                Assert.Equal(new[] { "AP Upper" }, aps.Cast<DataRowView>().Select(v => v["name"]));
            }
            // The project is a shared static, so it is cleared again to leave no floors or access
            // points for the next test.
            p.Clear();
        }
    }
}
