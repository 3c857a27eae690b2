using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZenlaDor.Tests
{
    public partial class PanesTests
    {
        [Fact]
        public void NewFloorTakesItsNameAndPlanImageAndGetsItsDrawingGroups()
        {
            var p = new ProjectDataSet();
            var region = p.Region.NewRegionRow();
            p.Region.AddRegionRow(region);
            var building = p.Building.NewBuildingRow();
            building.RegionRow = region;
            p.Building.AddBuildingRow(building);
            string png = Path.Combine(Path.GetTempPath(), "panes-plan.png");
            using (Bitmap plan = new Bitmap(40, 30))
                plan.Save(png, ImageFormat.Png);

            using (NewWizard wizard = new NewWizard(NewWizard.DialogType.FLOOR) { project = p, selected_row = building })
            {
                wizard.Show();
                wizard.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<TextBox>().Single().Text = "Level 2";
                // What the "Floor plan..." button does once a file is chosen.
                typeof(NewWizard).GetMethod("LoadFloorImage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, new object[] { png });
                ((Button)wizard.AcceptButton).PerformClick();
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
            }

            var floor = p.Floor.Single();
            Assert.Same(building, floor.BuildingRow);
            Assert.Equal("Level 2", floor.name);
            Assert.Equal(new Size(40, 30), ((Bitmap)floor.image).Size);
            Assert.Single(floor.GetWallRows());
            Assert.Single(floor.GetPlannerRows());
            Assert.True(floor.GetSurveyRows().Single().enable);
            Assert.Single(floor.GetRealtimeRows());
        }
    }
}
