using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AutoPlanning;
using Dynamic.CallSites;
using Xunit;
using ZenlaDor.APPDSTableAdapters;

namespace ZenlaDor.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test. Every test gets its own catalogue file and a
    /// cleared shared project, and Dispose undoes both.
    /// </summary>
    public class PlanningTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "planning-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read when the instance is built, before the constructor changes it, so Dispose can put
        /// it back.
        /// </summary>
        private readonly string oldDb = CatalogueDb.FilePath;
        private readonly ProjectDataSet p = CallSiteHost.Project;
        private ProjectDataSet.PlannerRow planner;

        public PlanningTests()
        {
            CatalogueDb.FilePath = Path.Combine(dir, "catalogue.db");
            // The path is set first, so app data loads against this test's catalogue.
            CallSiteHost.EnsureAppDataLoaded();
            p.Clear();
        }

        public void Dispose()
        {
            p.Clear();
            CatalogueDb.FilePath = oldDb;
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        // Two rooms of 40 m x 50 m at 10 px/m split by a concrete wall at x = 400, one AP in each.
        private void TwoRooms()
        {
            var floor = TestPlan.Floor(TestPlan.Building(p), "Ground", true, 800, 500);
            TestPlan.Wall(floor, 4, 400, 0, 400, 500);
            planner = TestPlan.Planner(floor);
            // The access points sit at the centres of the rooms: (200, 250) on the left and (600,
            // 250) on the right.
            p.AccessPoint.AddAccessPointRow(planner, "AP 1", 3, 200, 250, false, 20, 20, 1, 0, 0, 1, 36);
            p.AccessPoint.AddAccessPointRow(planner, "AP 2", 3, 600, 250, false, 17, 20, 1, 0, 0, 1, 36);
        }

        /// <summary>
        /// Strongest RSSI in the 5 x 5 block around (x, y), so one cell on a grid or wall line
        /// doesn't decide a result. It returns -128 (sbyte.MinValue) if no cell in the block has a
        /// higher value. x and y must be at least 2 cells inside the matrix.
        /// </summary>
        private static sbyte Near(ResultMatrix rm, int x, int y)
        {
            sbyte best = -128;
            for (int i = -2; i <= 2; i++)
                for (int j = -2; j <= 2; j++)
                    best = Math.Max(best, rm.rssi[x + i, y + j]);
            return best;
        }

        [Fact]
        public void WallBetweenAccessPointAndPointLowersTheSignalByItsMaterial()
        {
            TwoRooms();
            var topology = new TopologyMatrix();
            topology.BuildTopology(CallSiteHost.GetCurrentFloorData().GetWallData(), (float)CallSiteHost.GetCurrentFloorData().dimension_ppm);
            var rm = new Propagation.CoverageCalculator().ComputeCoverage(p.AccessPoint[0].GetPropagablaObject(), topology, AppInfo.DisplaySettings.GetFrequency(), 0);

            // Both 21 m from AP 1: one through the concrete wall (12 dB), one in open space.
            int open = Near(rm, 200, 460), behind = Near(rm, 410, 250);
            // -128 means no signal reached the point. Both points must be covered for the
            // difference to mean anything.
            Assert.True(open > -128 && behind > -128, $"open {open}, behind {behind}");
            // 1 dB of slack either side of the wall's 12 dB.
            Assert.InRange(open - behind, 11, 13);
        }

        [Fact]
        public void AutoPlannerCoversTheZoneAndKeepsOutOfTheExclusionZone()
        {
            TwoRooms();
            // Rectangle(20, 20, 360, 460) spans x 20..380 and y 20..480: the left room inset by 2
            // m.
            AddZone(CoverageType.Normal, new Rectangle(20, 20, 360, 460));
            var exclusion = new Rectangle(90, 90, 220, 320);
            AddZone(CoverageType.Exclusion, exclusion);
            // Template for the placed APs. It is never added to the table.
            var ap = p.AccessPoint.NewAccessPointRow();
            ap.device_id = 3;
            ap.direction = 0;
            ap.pinned = false;
            ap.name = "AutoPlan AP";
            ap.orientation = 1;
            ap.radio1_tx_power = 12;
            ap.radio2_tx_power = 0;

            ArrayList points;
            // Read before the run so the test can check that planning leaves the static minimum
            // signal as it found it.
            double floor = Propagation.CoverageCalculator.MinimumSignal;
            int ticks = 0;
            using (var form = new RunAutoPlaceForm { overlap = 1.0, signal_level = floor + 5, project = p, target_ap = ap, radio = 1, target_frequency = 2400, application = "Normal Coverage" })
            using (var timer = new Timer { Interval = 100 })
            {
                // OK once the plan is done; Cancel if it never gets done.
                timer.Tick += (s, e) => { bool done = ((Button)form.AcceptButton).Enabled; if (done || ++ticks > 600) ((Button)(done ? form.AcceptButton : form.CancelButton)).PerformClick(); };
                timer.Start();
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                points = form.GetAutoPlannerResult();
            }
            Assert.Equal(floor, Propagation.CoverageCalculator.MinimumSignal);

            Assert.NotEmpty(points);
            foreach (AutoPlanner.PlanPoint pt in points)
            {
                // Only x is bounded. y is checked only against the exclusion zone.
                Assert.InRange(pt.point_x, 20, 380);
                Assert.False(exclusion.Contains(pt.point_x, pt.point_y));
            }
        }

        /// <summary>
        /// Corners are added top-left, top-right, bottom-right, bottom-left, one way round the
        /// rectangle.
        /// </summary>
        private void AddZone(CoverageType type, Rectangle r)
        {
            var zone = (ProjectDataSet.AutoPlanZoneRow)p.AutoPlanZone.NewRow();
            zone.planner_id = planner.planner_id;
            zone.type = (int)type;
            zone.AddLocation(r.Left, r.Top);
            zone.AddLocation(r.Right, r.Top);
            zone.AddLocation(r.Right, r.Bottom);
            zone.AddLocation(r.Left, r.Bottom);
            p.AutoPlanZone.AddAutoPlanZoneRow(zone);
        }

        [Fact]
        public void CameraViewStopsAtTheWallAndFollowsItsTilt()
        {
            TwoRooms();
            var camera = p.Camera.NewCameraRow();
            camera.planner_id = planner.planner_id;
            camera.name = "Camera 1";
            // The camera is 10 m left of the wall at x = 400. (350, 250) is 5 m in front of it,
            // (450, 250) is beyond the wall and (250, 250) is behind the camera.
            camera.pos_x = 300; camera.pos_y = 250;
            camera.orientation = 90;
            camera.view_angle_H = 90; camera.view_angle_V = 67;
            camera.Install_height = 3; camera.Tilt_angle = 35;
            p.Camera.AddCameraRow(camera);

            var view = new CoverageAnalysis.CoverageCalculator(camera, CallSiteHost.GetCurrentFloorData()).GetCoverageRegionAsync().Result;
            Assert.True(view.IsVisible(350, 250));
            Assert.False(view.IsVisible(450, 250));
            Assert.False(view.IsVisible(250, 250));

            // At 80 degrees the top of the 67 degree vertical view is 46.5 degrees below level.
            // From 3 m that meets the floor about 2.8 m out, short of the 5 m point.
            camera.Tilt_angle = 80;
            view = new CoverageAnalysis.CoverageCalculator(camera, CallSiteHost.GetCurrentFloorData()).GetCoverageRegionAsync().Result;
            Assert.False(view.IsVisible(350, 250));
        }

        [Fact]
        public void PlacedVarifocalCameraKeepsItsAspectAndTheEditorDerivesTheVerticalAngleOfAnotherModel()
        {
            TwoRooms();
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // As picking the model in the ribbon's camera gallery does.
            CallSiteHost.ApplyCameraDefaults(CallSiteHost.GetAppData().camera[2]);
            using (var form = new Form { Size = new Size(900, 600) })
            using (var canvas = new DisplayPannel { Dock = DockStyle.Fill })
            {
                form.Controls.Add(canvas);
                form.Show();
                ((ToolStrip)typeof(DisplayPannel).GetField("toolStrip", flags).GetValue(canvas)).Items["btCamera"].PerformClick();
                var box = (Control)typeof(DisplayPannel).GetField("zoomBox", flags).GetValue(canvas);
                CanvasTests.Mouse(box, "Down", 100, 100);
                CanvasTests.Mouse(box, "Up", 100, 100);
            }
            var camera = p.Camera.Single();
            // 1.778 is 16:9 (16 / 9 = 1.7778) to three places.
            Assert.Equal(1.778, camera.Ratio);

            using (var editor = new EditCameraForm())
            {
                editor.SetCamera(camera, false);
                editor.Show();
                ((ComboBox)typeof(EditCameraForm).GetField("deviceBox", flags).GetValue(editor)).SelectedIndex = 3;
                // 110 degrees across at 16:9 is 78 degrees high.
                Assert.Equal("78", ((TextBox)typeof(EditCameraForm).GetField("vAngleBox", flags).GetValue(editor)).Text);
            }
        }

        [Fact]
        public void PropagationSettingsDialogShowsAndSetsTheCalculatorSettings()
        {
            // The exponent is static and shared. The finally block restores it even when an
            // assertion fails.
            double exponent = Propagation.CoverageCalculator.PathLossExponent;
            try
            {
                using (var form = new PropagationConfiguraitonForm())
                {
                    form.Show();
                    Assert.Equal(exponent, (double)form.inPLCBox.Value);
                    Assert.NotEmpty(form.GradientIDList);
                    // A value that differs from the one shown, so the OK button is seen to write
                    // it back.
                    form.inPLCBox.Value = 40.0;
                    ((Button)form.Controls.Find("okButton", true)[0]).PerformClick();
                    Assert.Equal(40.0, Propagation.CoverageCalculator.PathLossExponent);
                }
            }
            finally { Propagation.CoverageCalculator.PathLossExponent = exponent; }
        }

        [Fact]
        public void AutoPlannedPointsGetNeighbouringChannelsApart()
        {
            var planner = new AutoPlanner { Band = 2400 };
            // The points are 200 px and about 180 px apart, all close enough to need different
            // channels.
            planner.PlacedPoints.AddRange(new[] { new AutoPlanner.PlanPoint(100, 100, 1, true), new AutoPlanner.PlanPoint(300, 100, 1, true), new AutoPlanner.PlanPoint(200, 250, 1, true) });
            planner.AssignChannels();
            // 1, 6 and 11 are the three 2.4 GHz channels that don't overlap. The channels are
            // sorted because which point gets which is not fixed.
            Assert.Equal(new[] { 1, 6, 11 }, planner.GetAssignedPoints().Cast<AutoPlanner.PlanPoint>().Select(pt => pt.channel).OrderBy(c => c));
        }

        [Fact]
        public void ProfileEditIsSavedAndDeleteRemovesIt()
        {
            // Added last, so it is the last item in the profile list.
            new autoplan_applicationsTableAdapter().Insert("Warehouse", -70.0, 12.0, 1.0, "H", false);
            using (var form = new AutoPlannerConfigForm())
            {
                form.Show();
                var list = (ListBox)form.Controls.Find("ProfileListBox", true)[0];
                list.SelectedIndex = list.Items.Count - 1;
                ((ComboBox)form.Controls.Find("txPowerBox", true)[0]).SelectedItem = "15";
                ((ComboBox)form.Controls.Find("rxSensitivityBox", true)[0]).SelectedItem = "-80";
                ((RadioButton)form.Controls.Find("verticalButton", true)[0]).Checked = true;
                ((Button)form.Controls.Find("ApplyButton", true)[0]).PerformClick();

                var db = new APPDS();
                new autoplan_applicationsTableAdapter().Fill(db.autoplan_applications);
                var row = db.autoplan_applications.Single(a => a.name == "Warehouse");
                // The combo items are strings but are stored as numbers. The vertical button
                // stores "V".
                Assert.Equal(new object[] { -80.0, 15.0, "V" }, new object[] { row.sensitivity, row.power, row.orientation });

                ((Button)form.Controls.Find("DeleteButton", true)[0]).PerformClick();
                new autoplan_applicationsTableAdapter().Fill(db.autoplan_applications);
                Assert.DoesNotContain(db.autoplan_applications, a => a.name == "Warehouse");
                // The list must refresh after a delete, back to the three profiles the new
                // catalogue started with.
                Assert.Equal(3, list.Items.Count);
            }
        }
    }
}
