using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZenlaDor.Tests
{
    public class DebugTabTests
    {
        /// <summary>Opens MainForm on a saved site whose active floor gets what add puts there, and runs a Debug-tab handler on it.</summary>
        static void RunHandler(Action<ProjectDataSet, ProjectDataSet.FloorRow> add, string handler, Action<MainForm> check)
        {
            var form = new MainForm(new Uri(MainFormTests.SaveSite(p => add(p, p.Floor.Single(f => f.active)))).AbsoluteUri);
            try
            {
                form.Show();
                Application.DoEvents();
                typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                check(form);
            }
            finally { MainFormTests.Shut(form); }
        }

        [Fact]
        public void ApListExportShowsThePlannedAccessPointsOfTheActiveFloor()
        {
            string text = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.OfType<DebugApListForm>().FirstOrDefault();
                if (dlg == null) return;
                text = dlg.Controls.OfType<TextBox>().Single().Text;
                dlg.Close();
            };
            timer.Start();
            using (timer)
                RunHandler((p, floor) =>
                {
                    var planner = p.Planner.NewPlannerRow();
                    planner.FloorRow = floor;
                    p.Planner.AddPlannerRow(planner);
                    for (int i = 1; i <= 3; i++)
                        p.AccessPoint.AddAccessPointRow(planner, "AP " + i, 3, 100 * i, 50, false, 17, 20, 1, 90, 0, 6, 36);
                }, "OnApListExportClicked", form => { });
            Assert.Contains("AP 1: 10, 5", text);
            Assert.Contains("AP 2: 20, 5", text);
            Assert.Contains("AP 3: 30, 5", text);
        }

        [Fact]
        public void HeatMapPaintsTheSurveyedSignalAroundTheSurveyPoints()
        {
            int pixel = ResultMatrix.PixilateSize;
            try { RunHandler((p, floor) =>
            {
                var survey = p.Survey.NewSurveyRow();
                survey.FloorRow = floor;
                survey.name = "Survey";
                p.Survey.AddSurveyRow(survey);
                var path = p.SurveyPath.AddSurveyPathRow(survey, "Walk", DateTime.Now, false);
                foreach (int x in new[] { 100, 300 })
                    p.SurveyData.AddSurveyDataRow(p.SurveyPoint.AddSurveyPointRow(path, "P" + x, DateTime.Now, x, 150, false, path), "Staff", 6, 2437, "00:0c:e6:00:01:10", -45, false);
            }, "OnGenerateCoverageMapClicked", form =>
            {
                var map = (Bitmap)((DisplayPannel)typeof(MainForm).GetField("displayPanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).CoverageLayer.Image;
                Assert.NotEqual(0, map.GetPixel(100, 150).A);
                Assert.NotEqual(0, map.GetPixel(300, 150).A);
                Assert.Equal(0, map.GetPixel(1800, 1800).A);
            });
            // A site with no survey data has no map to make, and the handler leaves the display as it is.
            RunHandler((p, floor) => { }, "OnGenerateCoverageMapClicked", form => { }); }
            finally { ResultMatrix.PixilateSize = pixel; }
        }
    
        [Fact]
        public void UpdateRefreshesTheEnabledGateListedAfterADisabledOne()
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(DebugTabTests).Assembly.CodeBase).LocalPath);
            while (!Directory.Exists(Path.Combine(dir, "stubs", "ControllerHost"))) dir = Path.GetDirectoryName(dir);
            dir = Path.Combine(dir, "stubs", "ControllerHost");
            var controller = Process.Start(new ProcessStartInfo("python3", Path.Combine(dir, "controller.py") + " " + Path.Combine(dir, "sample.json") + " 0") { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                int port = int.Parse(controller.StandardOutput.ReadLine());
                RunHandler((p, floor) =>
                {
                    foreach (bool enable in new[] { false, true })
                    {
                        var gate = p.GaldaviaGate.NewGaldaviaGateRow();
                        gate.name = "Gate";
                        gate.network_address = "127.0.0.1";
                        gate.network_port = port;
                        gate.username = StringCipher.Encrypt("admin", MainForm.key);
                        gate.password = StringCipher.Encrypt("secret", MainForm.key);
                        gate.vdom = "root";
                        gate.enable = enable;
                        p.GaldaviaGate.AddGaldaviaGateRow(gate);
                    }
                }, "OnLiveRefreshClicked", form =>
                {
                    var wait = Stopwatch.StartNew();
                    while (Dynamic.CallSites.CallSiteHost.Project.RTAccessPoint.Count < 3 && wait.ElapsedMilliseconds < 20000) Application.DoEvents();
                    Assert.Equal(new[] { "AP-Lobby", "AP-Office", "AP-Store" }, Dynamic.CallSites.CallSiteHost.Project.RTAccessPoint.Select(r => r.name).OrderBy(n => n));
                });
            }
            finally { controller.Kill(); }
        }
    }
}
