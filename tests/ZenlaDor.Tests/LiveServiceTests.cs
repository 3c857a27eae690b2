using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dynamic.CallSites;
using ZenlaDor.Properties;
using Xunit;

namespace ZenlaDor.Tests
{
    // Runs against the stand-in hosts of stubs/ (controller and location engine), started here.
    public class LiveServiceTests : IDisposable
    {
        private readonly Process controller, engine;
        private readonly int controllerPort, enginePort;

        public LiveServiceTests()
        {
            string stubs = Path.GetDirectoryName(new Uri(typeof(LiveServiceTests).Assembly.CodeBase).LocalPath);
            while (!Directory.Exists(Path.Combine(stubs, "stubs", "ControllerHost"))) stubs = Path.GetDirectoryName(stubs);
            stubs = Path.Combine(stubs, "stubs");
            controller = Host(Path.Combine(stubs, "ControllerHost", "controller.py") + " " + Path.Combine(stubs, "ControllerHost", "sample.json"), out controllerPort);
            engine = Host(Path.Combine(stubs, "LocationEngine", "engine.py"), out enginePort);
        }

        private static Process Host(string args, out int port)
        {
            var p = Process.Start(new ProcessStartInfo("python3", args + " 0") { UseShellExecute = false, RedirectStandardOutput = true });
            port = int.Parse(p.StandardOutput.ReadLine());
            return p;
        }

        public void Dispose()
        {
            controller.Kill();
            engine.Kill();
            Settings.Default.Reload();
        }

        private ProjectDataSet.GaldaviaGateRow Gate(ProjectDataSet p, string password)
        {
            var gate = p.GaldaviaGate.NewGaldaviaGateRow();
            gate.name = "Gate";
            gate.network_address = "127.0.0.1";
            gate.network_port = controllerPort;
            gate.username = StringCipher.Encrypt("admin", MainForm.key);
            gate.password = StringCipher.Encrypt(password, MainForm.key);
            gate.vdom = "root";
            p.GaldaviaGate.AddGaldaviaGateRow(gate);
            return gate;
        }

        /// <summary>A floor (400×300 px, 10 px/m) of a building, with its survey and live groups; the controller's access points are placed at the given points, as a drop from the tree does.</summary>
        private List<ProjectDataSet.RTAccessPointRow> PlaceAccessPoints(ProjectDataSet p, out LiveServiceClient lc, params int[][] at)
        {
            Settings s = Settings.Default;
            s.live_engine_address = "127.0.0.1";
            s.live_engine_port = enginePort;
            s.live_set_ap_location = true;
            var floor = TestPlan.Floor(TestPlan.Building(p), "Ground", true, 400, 300);
            var survey = p.Survey.NewSurveyRow();
            survey.FloorRow = floor;
            survey.name = "Survey";
            survey.enable = true;
            p.Survey.AddSurveyRow(survey);
            var heatmap = p.Realtime.NewRealtimeRow();
            heatmap.FloorRow = floor;
            heatmap.name = "Live";
            p.Realtime.AddRealtimeRow(heatmap);
            lc = LiveServiceHelper.GetClient(Gate(p, "secret"));
            var client = lc;
            // Off the UI thread, which answers the log panes' Invokes meanwhile.
            var join = Task.Run(() => client.GetAPJoinState());
            Until(() => join.IsCompleted);
            var aps = join.Result.Cast<ProjectDataSet.RTAccessPointRow>().Take(at.Length).ToList();
            for (int i = 0; i < aps.Count; i++)
            {
                aps[i].realtime_id = heatmap.realtime_id;
                aps[i].pos_x = at[i][0];
                aps[i].pos_y = at[i][1];
                p.RTAccessPoint.AddRTAccessPointRow(aps[i]);
                lc.PlaceAP(aps[i]);
            }
            return aps;
        }

        private static void Until(Func<bool> done)
        {
            var wait = Stopwatch.StartNew();
            while (!done() && wait.ElapsedMilliseconds < 90000) Application.DoEvents();
        }

        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        [Fact]
        public void RoguePaneRefreshListsTheRoguesOfTheGatesTheControllerLetsIn()
        {
            ProjectDataSet p = CallSiteHost.Project;
            p.Clear();
            Gate(p, "wrong");
            Gate(p, "secret").name = "Right's";
            using (Form form = new Form())
            {
                RogueWindow pane = new RogueWindow { Dock = DockStyle.Fill };
                form.Controls.Add(pane);
                form.Show();
                typeof(RogueWindow).GetMethod("refreshButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pane, new object[] { null, null });
                var rogues = Field<DataTable>(pane, "dataTable");
                Until(() => rogues.Rows.Count == 2 && !Field<ToolStripLabel>(pane, "loadingLabel").Visible);

                Assert.Equal(new[] { "de:ad:be:ef:00:01 Right's", "de:ad:be:ef:00:02 Right's" }, rogues.Rows.Cast<DataRow>().Select(r => r["mac"] + " " + r["Fortigate"]));
                var first = rogues.Rows[0]["detected_by"].ToString().Split(';');
                Assert.Equal(3, first.Length);
                Assert.All(first, d => Assert.StartsWith("SMP2", d));
            }
            p.Clear();
        }

        [Fact]
        public void PollingFillsTheGatesAccessPointsAndClientsAndKeepsAnotherGatesAccessPoints()
        {
            CallSiteHost.EnsureAppDataLoaded();
            MainForm form = new MainForm(string.Empty);
            try
            {
                IntPtr handle = form.Handle;
                ProjectDataSet p = CallSiteHost.Project;
                var gate = Gate(p, "secret");
                gate.enable = true;
                var kept = p.RTAccessPoint.NewRTAccessPointRow();
                kept.wtp_id = "OTHER";
                kept.name = "Other gate's AP";
                kept.fortigate_id = Gate(p, "secret").fortigate_id;
                kept.realtime_id = -1;
                p.RTAccessPoint.AddRTAccessPointRow(kept);

                // As pollWorker does: off the UI thread, which merges the rows.
                Task poll = Task.Run(() => form.LiveServicePolling(gate, new CancellationToken()));
                while (!poll.IsCompleted) Application.DoEvents();
                poll.Wait();

                // AP-Lobby's busiest client has no address yet: it is left out, and the clients after it are still synced.
                var aps = p.RTAccessPoint.Where(a => a.fortigate_id == gate.fortigate_id).OrderBy(a => a.wtp_id).ToList();
                Assert.Equal(new[] { "AP-Lobby", "AP-Office", "AP-Store" }, aps.Select(a => a.name));
                Assert.Equal(new[] { 2, 1, 0 }, aps.Select(a => a.ClientsNo));
                Assert.Equal(new[] { "10.0.2.21", "10.0.2.22" }, aps[0].GetChildRows("RTAPClient_RTAccessPoint").Cast<ProjectDataSet.RTAPClientRow>().Select(c => c.sta_ip).OrderBy(ip => ip));
                Assert.Equal(3, p.RTAPClient.Count);
                Assert.Equal(DataRowState.Unchanged, kept.RowState);
            }
            finally { MainFormTests.Shut(form); }
        }

        [Fact]
        public void TrackedRogueIsLocatedNearTheStrongestPlacedAccessPoint()
        {
            CallSiteHost.EnsureAppDataLoaded();
            ProjectDataSet p = CallSiteHost.Project;
            p.Clear();
            LiveServiceClient lc;
            var aps = PlaceAccessPoints(p, out lc, new[] { 100, 100 }, new[] { 500, 100 }, new[] { 300, 400 });
            Assert.Equal(3, aps.Count);
            var rogue = p.LiveRogue.NewLiveRogueRow();
            rogue.fortigate_id = aps[0].fortigate_id;
            rogue.bssid = "de:ad:be:ef:00:01";
            p.LiveRogue.AddLiveRogueRow(rogue);
            // A second target, heard by two of the access points, which the engine is set to accept.
            var second = p.LiveRogue.NewLiveRogueRow();
            second.fortigate_id = rogue.fortigate_id;
            second.bssid = "de:ad:be:ef:00:02";
            p.LiveRogue.AddLiveRogueRow(second);
            LiveServiceHelper.LoopbackProcess("json {\"action\":[\"minap\",2]}", "");

            lc.AddTarget(rogue);
            lc.AddTarget(second);
            lc.RssiInput();
            var loc = lc.GetTargetLocations(p).Single(l => l.mac == rogue.bssid);

            Assert.True(rogue.is_tracking);
            Assert.True(rogue.is_located && second.is_located);
            Assert.Equal(rogue.bssid, loc.mac);
            Assert.Equal(3, loc.pc);
            Assert.InRange(loc.x, 10, 20);
            Assert.InRange(loc.y, 10, 20);
            p.Clear();
        }

        [Fact]
        public void TrackedRogueInAnAlertZoneIsAlertedOnceAndAgainWhenItLeaves()
        {
            CallSiteHost.EnsureAppDataLoaded();
            MainForm form = new MainForm(string.Empty);
            var mem = new log4net.Appender.MemoryAppender();
            var log = (log4net.Repository.Hierarchy.Hierarchy)log4net.LogManager.GetRepository();
            bool configured = log.Configured;
            log.Configured = true;
            log.Root.AddAppender(mem);
            try
            {
                IntPtr handle = form.Handle;
                ProjectDataSet p = CallSiteHost.Project;
                LiveServiceClient lc;
                var aps = PlaceAccessPoints(p, out lc, new[] { 100, 100 }, new[] { 500, 100 }, new[] { 300, 400 });
                var rogue = p.LiveRogue.NewLiveRogueRow();
                rogue.fortigate_id = aps[0].fortigate_id;
                rogue.bssid = rogue.name = "de:ad:be:ef:00:01";
                rogue.ssid = "FreeWifi";
                p.LiveRogue.AddLiveRogueRow(rogue);
                var zone = (ProjectDataSet.AlertZoneRow)p.AlertZone.NewRow();
                zone.realtime_id = aps[0].realtime_id;
                zone.name = "Lobby";
                foreach (var corner in new[] { new[] { 0, 0 }, new[] { 300, 0 }, new[] { 300, 300 }, new[] { 0, 300 } }) zone.AddLocation(corner[0], corner[1]);
                p.AlertZone.AddAlertZoneRow(zone);
                lc.AddTarget(rogue);
                lc.RssiInput();
                var gate = p.GaldaviaGate.Single();

                form.LiveRefreshLocation(lc, gate, CancellationToken.None);
                form.LiveRefreshLocation(lc, gate, CancellationToken.None);
                zone.Delete();
                form.LiveRefreshLocation(lc, gate, CancellationToken.None);

                Assert.True(rogue.is_located);
                // Its uncertainty circle has the radius the label reports: 40 px reaches 40 px below the marker.
                rogue.aou_radius = 40;
                Settings.Default.live_show_rogue = true;
                DrawableLiveRogue.show_aou = true;
                using (var bmp = new Bitmap(400, 300))
                {
                    using (var g = Graphics.FromImage(bmp)) rogue.GetDrawableObject().Draw(g);
                    Assert.Contains(Color.DarkRed.ToArgb(), Enumerable.Range(38, 5).Select(d => bmp.GetPixel(rogue.pos_x - 8, rogue.pos_y - 8 + d).ToArgb()));
                }
                Assert.Equal(new[] { "Alert: FreeWifi - de:ad:be:ef:00:01 is in Lobby!!!", "Alert: FreeWifi - de:ad:be:ef:00:01 disappears from Lobby!!!" },
                    mem.GetEvents().Select(e => e.RenderedMessage).Where(m => m.StartsWith("Alert:")));
            }
            finally
            {
                DrawableLiveRogue.show_aou = false;
                log.Root.RemoveAppender(mem);
                log.Configured = configured;
                MainFormTests.Shut(form);
            }
        }

        [Fact]
        public void PlacedLiveAccessPointsShowTheirCoverageStrongestNearThemAndTheirOwnChannelsInTheChannelView()
        {
            Settings s = Settings.Default;
            s.live_show_ap_coverage = true;
            s.display_frequency = 2400;
            s.display_metric = "Signal Level";
            CallSiteHost.EnsureAppDataLoaded();
            MainForm form = new MainForm(string.Empty);
            try
            {
                form.Show();
                var panel = Field<DisplayPannel>(form, "displayPanel");
                panel.Mode = DisplayPannel.ModeType.LIVE;
                PlaceAccessPoints(CallSiteHost.Project, out _, new[] { 100, 150 }, new[] { 300, 150 });
                Func<int, int, int> signal = (x, y) => Field<ResultMatrix>(panel, "liveComposite").cacResult[x, y].Item1;
                Func<Bitmap> map = () => (Bitmap)panel.CoverageLayer.Image;

                Until(() => map() != null && signal(110, 150) > -128 && signal(290, 150) > -128);
                Assert.NotNull(map());
                Assert.InRange(signal(110, 150), signal(200, 290) + 10, 0);
                Assert.InRange(signal(290, 150), signal(200, 290) + 10, 0);

                // The channel view: each AP's own channel around it, 1 orange and 6 red.
                s.display_metric = "Channel Coverage";
                panel.Repaint(false);
                Func<int, int, int> colour = (x, y) => map() == null ? 0 : map().GetPixel(x, y).ToArgb();
                Until(() => colour(110, 150) == Color.Orange.ToArgb() && colour(290, 150) == Color.Red.ToArgb());
                Assert.Equal(Color.Orange.ToArgb(), colour(110, 150));
                Assert.Equal(Color.Red.ToArgb(), colour(290, 150));
                // At 5 GHz their second radios' channels: 36 aqua, 44 maroon.
                s.display_frequency = 5500;
                panel.Repaint(false);
                Until(() => colour(110, 150) == Color.Aqua.ToArgb() && colour(290, 150) == Color.Maroon.ToArgb());
                Assert.Equal(Color.Aqua.ToArgb(), colour(110, 150));
                Assert.Equal(Color.Maroon.ToArgb(), colour(290, 150));
            }
            finally { MainFormTests.Shut(form); }
        }

        [Fact]
        public void LiveSurveyAddsAPointAtEachPlacedAccessPointWithWhatItDetects()
        {
            CallSiteHost.EnsureAppDataLoaded();
            MainForm form = new MainForm(string.Empty);
            try
            {
                IntPtr handle = form.Handle;
                ProjectDataSet p = CallSiteHost.Project;
                PlaceAccessPoints(p, out _, new[] { 100, 100 }, new[] { 300, 200 });

                typeof(MainForm).GetMethod("OnRefreshSurveyClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

                var path = p.SurveyPath.Single();
                Assert.Equal("Live Survey", path.name);
                var points = path.GetSurveyPointRowsByFK_SurveyPath_SurveyPoint().OrderBy(pt => pt.pos_x).ToList();
                Assert.Equal(new[] { "AP-Lobby (SMP2000000000001)", "AP-Office (SMP2000000000002)" }, points.Select(pt => pt.name));
                Assert.Equal(new[] { 100, 300 }, points.Select(pt => pt.pos_x));
                Assert.Equal(new[] { "FreeWifi 6 de:ad:be:ef:00:01 -48" }, points[0].GetSurveyDataRows().Select(d => d.ssid + " " + d.channel + " " + d.mac + " " + d.rssi));
                Assert.Equal(new[] { "FreeWifi -62", "Printer-Setup -70" }, points[1].GetSurveyDataRows().Select(d => d.ssid + " " + d.rssi).OrderBy(d => d));
            }
            finally { MainFormTests.Shut(form); }
        }
    }
}
