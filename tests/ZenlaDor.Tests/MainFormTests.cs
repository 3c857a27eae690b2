using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dynamic.CallSites;
using C1.Win.C1Ribbon;
using Infralution.Controls.VirtualTree;
using ZenlaDor.APPDSTableAdapters;
using Xunit;

namespace ZenlaDor.Tests
{
    public class MainFormTests
    {
        /// <summary>Saves, through MainForm's own SaveProject, a project of one building with floors Ground and Upper (Upper active).</summary>
        internal static string SaveSite(Action<ProjectDataSet> add = null)
        {
            // A new directory per call, so each saved site and catalogue stands alone.
            string dir = Path.Combine(Path.GetTempPath(), "mainform-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Set before EnsureAppDataLoaded, as the load reads this path.
            CatalogueDb.FilePath = Path.Combine(dir, "catalogue.db");
            CallSiteHost.EnsureAppDataLoaded();
            string file = Path.Combine(dir, "site.planner");

            // A throwaway form does the saving; Shut then clears the shared project, so the file
            // is the only copy.
            MainForm first = new MainForm(string.Empty);
            try
            {
                ProjectDataSet p = CallSiteHost.Project;
                var project = p.Project.NewProjectRow();
                project.name = "Site";
                p.Project.AddProjectRow(project);
                var building = TestPlan.Building(p, "West", "Depot");
                foreach (string name in new[] { "Ground", "Upper" })
                    TestPlan.Floor(building, name, name == "Upper", 400, 300);
                // Runs before the save, so the caller's rows are in the file.
                add?.Invoke(p);
                typeof(MainForm).GetMethod("SaveProject", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(first, new object[] { file });
            }
            finally { Shut(first); }
            return file;
        }

        static void WithSite(Action<MainForm> check, Action<ProjectDataSet> add = null)
        {
            MainForm form = new MainForm(new Uri(SaveSite(add)).AbsoluteUri);
            try
            {
                form.Show();
                // Lets the loading and layout messages run before the checks.
                Application.DoEvents();
                check(form);
            }
            finally { Shut(form); }
        }

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        [Fact]
        public void MainFormOpensASavedProjectAndShowsItsActiveFloorInTheFloorTree()
        {
            WithSite(form =>
            {
                Assert.Equal("Site", ((ProjectDataSet.ProjectRow)CallSiteHost.Project.Project.Rows[0]).name);
                VirtualTree tree = form.Controls.OfType<Control>().SelectMany(Descendants).OfType<FloorWindow>().Single()
                    .Controls.OfType<Control>().SelectMany(Descendants).OfType<VirtualTree>().Single();
                // Two floors are saved but only the active one, Upper, appears.
                Assert.Equal(1, tree.RootRow.NumChildren);
                Assert.Equal("Upper", tree.RootRow.ChildRowByIndex(0).AccessibleName);
            });
        }

        [Fact]
        public void RibbonTabsSwitchTheCanvasModeAndTheFitButtonFitsTheFloor()
        {
            WithSite(form =>
            {
                DisplayPannel canvas = Field<DisplayPannel>(form, "displayPanel");
                Field<RibbonTab>(form, "wifiplannerRibbonTab").Selected = true;
                Assert.Equal(DisplayPannel.ModeType.WIFIPLANNER, canvas.Mode);
                Field<RibbonTab>(form, "floorplanRibbonTab").Selected = true;
                Assert.Equal(DisplayPannel.ModeType.FLOORPLAN, canvas.Mode);

                form.zoomTrackBar.Value = 20;
                // Setting Value does not raise Scroll, so the handlers in the event's field are
                // called directly. A value of 20 gives zoom 5.
                Field<EventHandler>(form.zoomTrackBar, "Scroll")(form.zoomTrackBar, EventArgs.Empty);
                Assert.Equal(5f, canvas.Zoom);
                typeof(RibbonItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<RibbonButton>(form, "autoFitButton"), new object[] { EventArgs.Empty });
                Assert.True(canvas.Zoom < 5f);
                // The label is the zoom in percent, never below 25: a zoom of 0.18 shows "25%".
                Assert.Equal(Math.Max(25, (int)(canvas.Zoom * 100)) + "%", form.zoomTextLabel.Text);
            });
        }

        [Fact]
        public void AutoPlanPlacesAccessPointsInTheProfilesOrientationAndKeepsTheOtherFloorsAccessPoints()
        {
            WithSite(form =>
            {
                // A WinForms timer ticks on the UI thread, so it can click the dialog's button
                // while RunAutoPlan is still running.
                using (var timer = new Timer { Interval = 100 })
                {
                    // OK on the planner's dialog once its plan is done.
                    timer.Tick += (s, e) => { var run = Application.OpenForms.OfType<RunAutoPlaceForm>().FirstOrDefault(); if (run != null && ((Button)run.AcceptButton).Enabled) ((Button)run.AcceptButton).PerformClick(); };
                    timer.Start();
                    typeof(MainForm).GetMethod("RunAutoPlan", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                }
                var placed = CallSiteHost.Project.AccessPoint.Where(ap => ap.name.StartsWith("AutoPlan AP")).ToList();
                Assert.NotEmpty(placed);
                Assert.All(placed, ap => Assert.Equal(1, ap.orientation));
                // The Ground floor's access point must survive a plan of the Upper floor.
                Assert.Contains(CallSiteHost.Project.AccessPoint, ap => ap.name == "Ground AP");
            }, p =>
            {
                // An access point on each floor, and on the active Upper floor a zone in the "Normal Coverage" ('H') profile.
                foreach (ProjectDataSet.FloorRow f in p.Floor.ToList())
                    p.AccessPoint.AddAccessPointRow(TestPlan.Planner(f), f.name + " AP", 3, 50, 50, false, 12, 0, 0, 0, 0, 1, 0);
                var zone = (ProjectDataSet.AutoPlanZoneRow)p.AutoPlanZone.NewRow();
                // The zone belongs to the planner TestPlan.Planner made for Upper in the loop
                // above.
                zone.planner_id = p.Planner.Single(r => r.floor_id == p.Floor.Single(f => f.name == "Upper").floor_id).planner_id;
                zone.type = (int)CoverageType.Normal;
                foreach (var corner in new[] { new[] { 100, 100 }, new[] { 300, 100 }, new[] { 300, 200 }, new[] { 100, 200 } })
                    zone.AddLocation(corner[0], corner[1]);
                p.AutoPlanZone.AddAutoPlanZoneRow(zone);
                Properties.Settings.Default.autoplan_application = "Normal Coverage";
            });
        }

        [Fact]
        public void ABandOverTwoOfThreeAccessPointsMakesThemTheCurrentRowForTheDetailPane()
        {
            WithSite(form =>
            {
                Field<RibbonTab>(form, "wifiplannerRibbonTab").Selected = true;
                DisplayPannel canvas = Field<DisplayPannel>(form, "displayPanel");
                ZoomBox box = Field<ZoomBox>(canvas, "zoomBox");
                Field<ToolStrip>(canvas, "toolStrip").Items["selectButton"].PerformClick();
                // A band from (20, 50) to (200, 150) in floor units, scaled by zoom to screen
                // pixels. It covers the access points at x 50 and 150 (y 100), not the one at 300.
                foreach (var (what, x, y) in new[] { ("Down", 20, 50), ("Move", 200, 150), ("Up", 200, 150) })
                    CanvasTests.Mouse(box, what, (int)(x * canvas.Zoom), (int)(y * canvas.Zoom));
                Application.DoEvents();
                var aps = CallSiteHost.Project.AccessPoint.OrderBy(ap => ap.pos_x).ToArray();
                Assert.Contains(CallSiteHost.GetCurrentRow(), aps.Take(2));
                Assert.Equal(new[] { true, true, false }, aps.Select(ap => ap.selected));
            }, p =>
            {
                var planner = TestPlan.Planner(p.Floor.Single(f => f.name == "Upper"));
                foreach (int x in new[] { 50, 150, 300 })
                    p.AccessPoint.AddAccessPointRow(planner, "AP " + x, 3, x, 100, false, 12, 0, 1, 0, 0, 1, 0);
            });
        }

        [Fact]
        public void AStartWithNoProjectLeavesNothingToSave()
        {
            MainForm form = new MainForm(string.Empty);
            try { Assert.False(CallSiteHost.Project.HasChanges()); }
            finally { Shut(form); }
        }

        /// <summary>
        /// Closes a MainForm and drops what it and its panes left registered with the shared project and the log, as a
        /// new process would. The log appenders are detached off the UI thread while it answers the canvas workers' Invokes.
        /// </summary>
        internal static void Shut(MainForm form)
        {
            // Detaching runs on a worker while this thread pumps messages, so canvas workers
            // waiting on Invoke can finish.
            var root = ((log4net.Repository.Hierarchy.Hierarchy)log4net.LogManager.GetRepository()).Root;
            var detach = Task.Run(() =>
            {
                foreach (string appender in new[] { "statusMessage", "logView" })
                    root.RemoveAppender(Field<log4net.Appender.IAppender>(form, appender));
            });
            while (!detach.IsCompleted) Application.DoEvents();
            // Leaves HasChanges false before the form is disposed.
            CallSiteHost.Project.AcceptChanges();
            form.Dispose();
            // Any public static list on CallSiteHost may hold handlers of the disposed form's
            // panes; these are removed. ToList copies them first, since removing while enumerating
            // would throw.
            foreach (FieldInfo f in typeof(CallSiteHost).GetFields(BindingFlags.Static | BindingFlags.Public))
                if (f.GetValue(null) is System.Collections.IList list)
                    foreach (Delegate d in list.OfType<Delegate>().Where(d => d.Target is Control c && c.IsDisposed).ToList())
                        list.Remove(d);
            // A delegate made for the same target and method equals the registered one, so -=
            // removes it.
            CallSiteHost.Project.SurveyData.RowDeleted -= (DataRowChangeEventHandler)Delegate.CreateDelegate(typeof(DataRowChangeEventHandler), form, "OnSurveyDataRowDeleted");
            DataRefresher.Broadcaster.StopRequested -= (Action)Delegate.CreateDelegate(typeof(Action), form, "StopLiveService");
            CallSiteHost.Project.Clear();
        }

        /// <summary>
        /// Depth-first, including the control itself.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c) =>
            new[] { c }.Concat(c.Controls.OfType<Control>().SelectMany(Descendants));
    }
}
