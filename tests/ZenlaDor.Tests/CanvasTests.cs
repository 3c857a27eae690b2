using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dynamic.CallSites;
using ZenlaDor.APPDSTableAdapters;
using Xunit;

namespace ZenlaDor.Tests
{
    public class CanvasTests
    {
        static T Field<T>(object o, string name)
        {
            // A renamed field makes GetField return null, and this line then throws.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        // Controls of other tests stay subscribed to the host's static notifications; only this
        // test's canvas should hear them.
        static void ClearHostHandlers()
        {
            foreach (FieldInfo f in typeof(CallSiteHost).GetFields(BindingFlags.Public | BindingFlags.Static))
                if (f.Name.EndsWith("Handlers")) ((System.Collections.IList)f.GetValue(null)).Clear();
        }

        internal static void Mouse(Control c, string what, int x, int y)
        {
            // This calls the protected OnMouseDown, OnMouseMove or OnMouseUp directly, so no real
            // cursor is needed; what must be "Down", "Move" or "Up".
            typeof(Control).GetMethod("OnMouse" + what, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void WallDrawnOnTheCanvasIsAddedAndUndoRemovesIt()
        {
            // New walls take the default material from the catalogue.
            string dir = Path.Combine(Path.GetTempPath(), "canvas-" + Guid.NewGuid().ToString("N"));
            // This points at a fresh temp file before the app data is loaded. The folder is
            // removed at the end if it was created.
            CatalogueDb.FilePath = Path.Combine(dir, "catalogue.db");
            CallSiteHost.EnsureAppDataLoaded();
            ProjectDataSet p = CallSiteHost.Project;
            p.Clear();
            var floor = TestPlan.Floor(TestPlan.Building(p), "Ground", true, 400, 300);
            var group = p.Wall.NewWallRow();
            group.floor_id = floor.floor_id;
            p.Wall.AddWallRow(group);
            TestPlan.Planner(floor);

            // This runs before the canvas is built and again after disposal, so earlier controls
            // don't react here and this canvas doesn't leak into later tests.
            ClearHostHandlers();
            using (var form = new Form { Size = new Size(600, 400) })
            using (var canvas = new DisplayPannel { Dock = DockStyle.Fill })
            {
                form.Controls.Add(canvas);
                form.Show();
                CallSiteHost.NotifyModeChanged(true);
                ToolStrip tools = Field<ToolStrip>(canvas, "toolStrip");
                ZoomBox box = Field<ZoomBox>(canvas, "zoomBox");
                tools.Items["wallButton"].PerformClick();

                Mouse(box, "Down", 100, 100);
                Mouse(box, "Move", 200, 100);
                Mouse(box, "Up", 200, 100);
                // Lets queued messages run before the data is read.
                Application.DoEvents();

                var wall = p.WallData.Single();
                // The drawn segment must land in the empty wall group added above, not in a new
                // group.
                Assert.Equal(group.wall_id, wall.wall_id);
                // The stored end points equal the mouse points, so the test expects no scaling
                // between the box and the plan at the initial zoom.
                Assert.Equal(new[] { 100, 100, 200, 100 }, new[] { wall.pos_x1, wall.pos_y1, wall.pos_x2, wall.pos_y2 });
                Assert.True(tools.Items["undoButton"].Enabled);

                tools.Items["undoButton"].PerformClick();
                Assert.Empty(p.WallData);
                // Undo removes only the wall data; the floor stays.
                Assert.Single(p.Floor);
                Assert.True(tools.Items["redoButton"].Enabled);
            }
            ClearHostHandlers();
            p.Clear();
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }
}
