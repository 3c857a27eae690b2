using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Dynamic.CallSites;
using ZenlaDor.APPDSTableAdapters;
using ZenlaDor.Properties;
using ZenlaDor.Reports;
using Xunit;

namespace ZenlaDor.Tests
{
    public class DisplayPropertiesTests
    {
        [Fact]
        public void ReportCoveragePlanShowsTheFloorPlanThroughTheHeatMap()
        {
            // A new directory per run, so this test's catalogue file is not shared with other
            // runs.
            string dir = Path.Combine(Path.GetTempPath(), "display-" + Guid.NewGuid().ToString("N"));
            // Set before EnsureAppDataLoaded below, so the load uses this path.
            CatalogueDb.FilePath = Path.Combine(dir, "catalogue.db");
            CallSiteHost.EnsureAppDataLoaded();
            ResultMatrix.Gradient = new PropagationConfiguraitonForm().gradientEditor;
            var p = new ProjectDataSet();
            var floor = p.Floor.NewFloorRow();
            floor.name = "Ground";
            floor.dimension_ppm = 10;
            // A black floor image, so any brightness at the sampled pixel can only come from the
            // coverage layer drawn over it.
            var black = new Bitmap(200, 200);
            using (var g = Graphics.FromImage(black)) g.Clear(Color.Black);
            floor.image = black;
            p.Floor.AddFloorRow(floor);
            var planner = p.Planner.NewPlannerRow();
            planner.floor_id = floor.floor_id;
            p.Planner.AddPlannerRow(planner);
            var ap = p.AccessPoint.AddAccessPointRow(planner, "AP 1", 3, 100, 100, false, 17, 20, 1, 0, 0, 6, 36);
            var report = new FloorReport();
            report.SetData(p, floor, null);
            // The opacity setting is shared; it is put back right after the render and before any
            // assertion can fail.
            int old = Settings.Default.display_coverage_opacity;
            Settings.Default.display_coverage_opacity = 30;
            // PlanImage is private: it gets the one access point, no cameras, and the 2.4 GHz band
            // (2400).
            var plan = (Bitmap)typeof(FloorReport).GetMethod("PlanImage", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(report, new object[] { new List<ProjectDataSet.AccessPointRow> { ap }, new List<ProjectDataSet.CameraRow>(), 2400 });
            Settings.Default.display_coverage_opacity = old;
            // Every colour of the gradient has a channel of at least 128; at 30 % over black none passes 77.
            Color c = plan.GetPixel(130, 130);
            // The lower bound of 1 shows the heat map was drawn at all. At 10 px/m, the pixel is 3
            // m from the access point at (100, 100).
            Assert.InRange(Math.Max(c.R, Math.Max(c.G, c.B)), 1, 80);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MeasureLineShowsItsLengthInTheDisplayUnits()
        {
            // The project is static and shared between tests, so it is cleared both before and
            // after.
            CallSiteHost.Project.Clear();
            var tools = new ToolObjDataSet();
            var line = (ToolObjDataSet.MeasureLineRow)tools.MeasureLine.NewRow();
            line.pos_x2 = 100;
            line.dimension = 10;
            tools.MeasureLine.AddMeasureLineRow(line);
            UnitSettings.Set(DisplayUnits.English);
            var label = typeof(DrawableToolLine).GetField("label", BindingFlags.Instance | BindingFlags.NonPublic);
            // 10 m is 32.81 ft (10 × 3.28084, rounded to two places), the text expected once
            // English units are set.
            Assert.Equal("32.81 Feet", label.GetValue(line.GetDrawableObject()));
            CallSiteHost.Project.Clear();
        }

        [Fact]
        public void PlannerChannelFilterOffersOnlyTheShownBandsChannels()
        {
            // Both settings are shared; they are restored in the finally block.
            string metric = Settings.Default.display_metric;
            int band = Settings.Default.display_frequency;
            Settings.Default.display_metric = "Channel Coverage";
            Settings.Default.display_frequency = 2400;
            string file = MainFormTests.SaveSite(p =>
            {
                var planner = p.Planner.NewPlannerRow();
                planner.FloorRow = p.Floor.Single(f => f.active);
                p.Planner.AddPlannerRow(planner);
                // Of the last two arguments of each row, only the first (1 and 6) is expected in
                // the filter; 36 and 40 must not show at 2400.
                p.AccessPoint.AddAccessPointRow(planner, "AP 1", 3, 100, 100, false, 17, 20, 1, 0, 0, 1, 36);
                p.AccessPoint.AddAccessPointRow(planner, "AP 2", 3, 300, 200, false, 17, 20, 1, 0, 0, 6, 40);
            });
            var form = new MainForm(new Uri(file).AbsoluteUri);
            try
            {
                form.Show();
                Application.DoEvents();
                ((RibbonTab)typeof(MainForm).GetField("wifiplannerRibbonTab", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Selected = true;
                Assert.Equal(new[] { "1", "6" }, form.WifiAPChannelGroup.Items.OfType<RibbonCheckBox>().Select(c => c.Text));
            }
            finally
            {
                MainFormTests.Shut(form);
                Settings.Default.display_metric = metric;
                Settings.Default.display_frequency = band;
            }
        }
    }
}
