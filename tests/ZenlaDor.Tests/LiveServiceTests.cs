using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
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

        [Fact]
        public void RogueListComesFromTheControllerOnlyWithTheRightCredentials()
        {
            var p = new ProjectDataSet();

            var rogues = new LiveServiceClient("a", Gate(p, "secret")).GetRogueList();

            Assert.Equal(new[] { "de:ad:be:ef:00:01", "de:ad:be:ef:00:02" }, rogues.results.Select(r => r.mac));
            var first = rogues.results[0];
            Assert.Equal(3, first.detected_by_wtp.Count);
            Assert.Equal(first.detected_by_wtp.Select(w => w.wtp_id), first.detected_by.Select(d => d.Substring(0, 16)));
            Assert.Null(new LiveServiceClient("b", Gate(p, "wrong")).GetRogueList());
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
            Settings s = Settings.Default;
            s.live_engine_address = "127.0.0.1";
            s.live_engine_port = enginePort;
            s.live_set_ap_location = true;
            CallSiteHost.EnsureAppDataLoaded();
            ProjectDataSet p = CallSiteHost.Project;
            p.Clear();
            var floor = p.Floor.NewFloorRow();
            floor.name = "Ground";
            floor.active = true;
            floor.dimension_ppm = 10;
            p.Floor.AddFloorRow(floor);
            var heatmap = p.Realtime.NewRealtimeRow();
            heatmap.FloorRow = floor;
            heatmap.name = "Live";
            p.Realtime.AddRealtimeRow(heatmap);
            var gate = Gate(p, "secret");
            var lc = new LiveServiceClient("c", gate);

            var aps = lc.GetAPJoinState().Result.Cast<ProjectDataSet.RTAccessPointRow>().ToList();
            Assert.Equal(3, aps.Count);
            int[][] at = { new[] { 100, 100 }, new[] { 500, 100 }, new[] { 300, 400 } };
            for (int i = 0; i < 3; i++)
            {
                aps[i].realtime_id = heatmap.realtime_id;
                aps[i].pos_x = at[i][0];
                aps[i].pos_y = at[i][1];
                p.RTAccessPoint.AddRTAccessPointRow(aps[i]);
            }
            var rogue = p.LiveRogue.NewLiveRogueRow();
            rogue.fortigate_id = gate.fortigate_id;
            rogue.bssid = "de:ad:be:ef:00:01";
            p.LiveRogue.AddLiveRogueRow(rogue);

            lc.PlaceAllAP();
            lc.AddTarget(rogue);
            lc.RssiInput();
            var loc = lc.GetTargetLocations(p).Single();

            Assert.True(rogue.is_tracking);
            Assert.Equal(rogue.bssid, loc.mac);
            Assert.Equal(3, loc.pc);
            Assert.InRange(loc.x, 10, 20);
            Assert.InRange(loc.y, 10, 20);
            p.Clear();
        }
    }
}
