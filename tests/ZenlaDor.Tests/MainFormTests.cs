using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dynamic.CallSites;
using Infralution.Controls.VirtualTree;
using ZenlaDor.APPDSTableAdapters;
using Xunit;

namespace ZenlaDor.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainFormOpensASavedProjectAndShowsItsActiveFloorInTheFloorTree()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mainform-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            CatalogueDb.FilePath = Path.Combine(dir, "catalogue.db");
            CallSiteHost.EnsureAppDataLoaded();
            string file = Path.Combine(dir, "site.planner");

            using (MainForm first = new MainForm(string.Empty))
            {
                ProjectDataSet p = CallSiteHost.Project;
                var project = p.Project.NewProjectRow();
                project.name = "Site";
                p.Project.AddProjectRow(project);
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
                    f.image = new Bitmap(400, 300);
                    f.dimension_ppm = 10;
                    f.active = name == "Upper";
                    p.Floor.AddFloorRow(f);
                }
                typeof(MainForm).GetMethod("SaveProject", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(first, new object[] { file });
                first.Close();
            }
            CallSiteHost.Project.Clear();

            using (MainForm form = new MainForm(new Uri(file).AbsoluteUri))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("Site", ((ProjectDataSet.ProjectRow)CallSiteHost.Project.Project.Rows[0]).name);
                VirtualTree tree = form.Controls.OfType<Control>().SelectMany(Descendants).OfType<FloorWindow>().Single()
                    .Controls.OfType<Control>().SelectMany(Descendants).OfType<VirtualTree>().Single();
                Assert.Equal(1, tree.RootRow.NumChildren);
                Assert.Equal("Upper", tree.RootRow.ChildRowByIndex(0).AccessibleName);
                CallSiteHost.Project.AcceptChanges();
                form.Close();
            }
            CallSiteHost.Project.Clear();
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c) =>
            new[] { c }.Concat(c.Controls.OfType<Control>().SelectMany(Descendants));
    }
}
