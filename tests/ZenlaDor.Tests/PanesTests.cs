using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using Dynamic.CallSites;
using Infralution.Controls.VirtualTree;
using Xunit;
using ZenlaDor.Properties;
using ZenlaDor.rest_wifi_api;

namespace ZenlaDor.Tests
{
    /// <summary>
    /// Each test drives a real pane or dialog through its own controls, so it must run on a thread
    /// that can create and show WinForms windows.
    /// </summary>
    public class PanesTests
    {
        [Fact]
        public void NewFloorTakesItsNameAndPlanImageAndGetsItsDrawingGroups()
        {
            // A fresh data set, so the floor checks below can use Single().
            var p = new ProjectDataSet();
            var building = TestPlan.Building(p);
            // A real 40 x 30 PNG on disk, because the loader is given a file path. The size
            // asserted below is how the test tells this image apart.
            string png = Path.Combine(Path.GetTempPath(), "panes-plan.png");
            using (Bitmap plan = new Bitmap(40, 30))
                plan.Save(png, ImageFormat.Png);

            using (NewWizard wizard = new NewWizard(NewWizard.DialogType.FLOOR) { project = p, selected_row = building })
            {
                wizard.Show();
                // The floor name is the only TextBox in the wizard's layout panel. Single() throws
                // if another is added there.
                wizard.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<TextBox>().Single().Text = "Level 2";
                // What the "Floor plan..." button does once a file is chosen.
                typeof(NewWizard).GetMethod("LoadFloorImage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, new object[] { png });
                ((Button)wizard.AcceptButton).PerformClick();
                // OK shows the accept handler ran to the end and did not reject the input.
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
            }

            var floor = p.Floor.Single();
            Assert.Same(building, floor.BuildingRow);
            Assert.Equal("Level 2", floor.name);
            Assert.True(floor.active);
            Assert.Equal(new Size(40, 30), ((Bitmap)floor.image).Size);
            // A new floor must come with one wall, planner, survey and realtime row, and its
            // survey must be enabled.
            Assert.Single(floor.GetWallRows());
            Assert.Single(floor.GetPlannerRows());
            Assert.True(floor.GetSurveyRows().Single().enable);
            Assert.Single(floor.GetRealtimeRows());
        }
    

        [Fact]
        public void ProjectTreeShowsRegionBuildingFloorsAndSelectingAFloorMakesItActiveAndCurrent()
        {
            // The project is shared by every test that uses CallSiteHost. It is cleared before and
            // after, so rows from one test never reach another.
            ProjectDataSet p = CallSiteHost.Project;
            p.Clear();
            var building = TestPlan.Building(p, "West", "Depot");
            var floors = new[] { "Ground", "Upper" }.Select(name => TestPlan.Floor(building, name, name == "Ground")).ToList();

            using (Form form = new Form())
            {
                ProjectWindow pane = new ProjectWindow { Dock = DockStyle.Fill };
                form.Controls.Add(pane);
                form.Show();
                VirtualTree tree = pane.Controls.OfType<VirtualTree>().Single();
                // Every level is expanded, so region, building and floor rows can be reached by
                // child index.
                pane.ExpandAll();

                Row regionRow = tree.RootRow.ChildRowByIndex(0);
                Row buildingRow = regionRow.ChildRowByIndex(0);
                // The floors are listed in the order they were added, so Upper is at index 1.
                Row upper = buildingRow.ChildRowByIndex(1);
                Assert.Equal(new[] { "West", "Depot", "Ground", "Upper" },
                    new[] { regionRow, buildingRow, buildingRow.ChildRowByIndex(0), upper }.Select(r => r.AccessibleName));

                // Ground was created active. Selecting Upper in the tree must clear that flag and
                // make Upper the current row.
                tree.SelectedRow = upper;

                Assert.False(floors[0].active);
                Assert.True(floors[1].active);
                Assert.Same(floors[1], CallSiteHost.GetCurrentRow());
            }
            p.Clear();
        }

        [Fact]
        public void RestoreParametersAsksTheLocationEngineAndKeepsItsAnswerInTheSettings()
        {
            // Port 0 lets the OS pick a free port. The chosen port is then written to the settings
            // the client reads.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Settings s = Settings.Default;
            s.live_engine_address = "127.0.0.1";
            s.live_engine_port = ((IPEndPoint)listener.LocalEndpoint).Port;
            s.live_set_ap_location = true;
            string received = null;
            Task engine = Task.Run(() =>
            {
                using (TcpClient c = listener.AcceptTcpClient())
                {
                    NetworkStream stream = c.GetStream();
                    // ReadToEnd returns only when the client shuts down its sending side. The
                    // client must finish its request that way before it waits for the reply.
                    received = new StreamReader(stream, Encoding.ASCII).ReadToEnd();
                    // Fields checked below: optimize 1 becomes true, minap 3 becomes "3", minsig
                    // -85 becomes "-85".
                    byte[] reply = Encoding.ASCII.GetBytes("{\"optimize\":1,\"minap\":3,\"maxap\":9,\"minpc\":2,\"maxpc\":8,\"maxage\":60,\"minsig\":-85," +
                        "\"defa\":-40,\"defn\":3,\"bega\":-50,\"begn\":2,\"enda\":-30,\"endn\":4}");
                    stream.Write(reply, 0, reply.Length);
                }
            });
            ProjectDataSet p = new ProjectDataSet();
            var gate = p.GaldaviaGate.NewGaldaviaGateRow();
            gate.network_address = "127.0.0.1";
            p.GaldaviaGate.AddGaldaviaGateRow(gate);

            LiveServiceHelper.GetClient(gate).RestoreParameters();
            // Waiting on the task makes sure the request has been received before it is compared,
            // and it rethrows any failure from the fake engine.
            engine.Wait();
            listener.Stop();

            Assert.Equal("json {\"action\":[\"restore\"]}", received);
            Assert.True(s.live_optimize);
            Assert.Equal("3", s.live_minap);
            Assert.Equal("-85", s.live_minsignal);
            // Reload drops the unsaved values this test set on the shared Settings.Default.
            s.Reload();
        }

        [Fact]
        public void NewGateGoesIntoItsRegionWithCredentialsTheClientCanDecrypt()
        {
            ProjectDataSet p = new ProjectDataSet();
            var region = p.Region.NewRegionRow();
            p.Region.AddRegionRow(region);

            using (EditFortiGate form = new EditFortiGate { project = p, region = region })
            {
                form.Show();
                // Boxes are indexed in the panel's control order. Box 3 is left at its default.
                TextBox[] boxes = form.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<TextBox>().ToArray();
                boxes[0].Text = "Gate 1";
                boxes[1].Text = "10.0.0.1";
                boxes[2].Text = "8443";
                boxes[4].Text = "admin";
                boxes[5].Text = "secret";
                ((Button)form.AcceptButton).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            var gate = p.GaldaviaGate.Single();
            Assert.Same(region, gate.RegionRow);
            Assert.Equal(8443, gate.network_port);
            Assert.True(gate.enable);
            // Both credentials are stored encrypted with MainForm.key, never as typed.
            Assert.NotEqual("secret", gate.password);
            Assert.Equal("admin", StringCipher.Decrypt(gate.username, MainForm.key));
            Assert.Equal("secret", StringCipher.Decrypt(gate.password, MainForm.key));
        }

        [Fact]
        public void TrackingTheSelectedRogueOfASortedListAddsThatRogueKeyedByItsMac()
        {
            // The same shared project as the pane reads. It is cleared at both ends.
            ProjectDataSet p = CallSiteHost.Project;
            p.Clear();
            var region = p.Region.NewRegionRow();
            p.Region.AddRegionRow(region);
            var gate = p.GaldaviaGate.NewGaldaviaGateRow();
            gate.RegionRow = region;
            p.GaldaviaGate.AddGaldaviaGateRow(gate);
            using (Form form = new Form())
            {
                RogueWindow pane = new RogueWindow { Dock = DockStyle.Fill };
                form.Controls.Add(pane);
                form.Show();
                // A refresh's result, as the gate's rogue list is merged into the grid.
                DataTable found = pane.ConvertToDataTable(new List<rogue_ap.Result>
                {
                    new rogue_ap.Result { mac = "00:11:22:33:44:55", ssid = "Guest", detected_by = new List<string>() },
                    new rogue_ap.Result { mac = "66:77:88:99:aa:bb", ssid = "Cafe", detected_by = new List<string>() },
                });
                // Columns the refresh adds before merging. "Fortigate ID" is an expression column,
                // so every row gets this gate's id.
                found.Columns.Add("Fortigate", typeof(string));
                found.Columns.Add("Fortigate ID", typeof(int)).Expression = gate.fortigate_id.ToString();
                typeof(RogueWindow).GetMethod("ReportStatisticsResult", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pane, new object[] { found });

                C1TrueDBGrid grid = pane.Controls.Find("theGrid", true).OfType<C1TrueDBGrid>().Single();
                // Sorting descending puts the second rogue in row 0. Tracking must follow the
                // sorted row, not the list's original index.
                grid.Sort(((DataGridView)grid).Columns["mac"], ListSortDirection.Descending);
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // The "Track Selected" command of the grid's context menu.
                typeof(RogueWindow).GetMethod("c1CommandLink5_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pane, new object[] { null, null });
            }

            var rogue = p.LiveRogue.Single();
            Assert.Equal("66:77:88:99:aa:bb", rogue.bssid);
            Assert.Equal("Cafe", rogue.ssid);
            Assert.Same(gate, rogue.GaldaviaGateRow);
            Assert.Equal(-1, rogue.realtime_id);
            p.Clear();
        }
    }
}
