using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dynamic.CallSites;
using ZenlaDor.APPDSTableAdapters;
using ZenlaDor.Properties;
using Xunit;

namespace ZenlaDor.Tests
{
    public class SurveyTests
    {
        [Fact]
        public void SamplingAveragesRepeatedReadingsOfOneAccessPoint()
        {
            // The adapter list is read once, so every test scans through one file name.
            string file = Path.Combine(Path.GetTempPath(), "zenlador-scan.txt");
            File.WriteAllText(file, "lab,00:11:22:33:44:55,-50,2437\nguest,66:77:88:99:aa:bb,-80,5180\n\nlab,00:11:22:33:44:55,-70,2437\n");
            Environment.SetEnvironmentVariable("ZENLADOR_SCAN_FILE", file);
            Settings.Default.survey_adapter = Path.GetFileName(file);
            Settings.Default.survey_wait_time = "1";
            try
            {
                var form = new SurveySampleForm();
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                var found = form.found_ap_list.Values.Cast<WlanAP>().ToList();
                Assert.Equal(2, found.Count);
                var lab = found.Single(ap => ap.ssid == "lab");
                Assert.InRange(lab.rssi, -69, -51);
                Assert.Equal(6u, lab.Channel);
                Assert.Equal(36u, found.Single(ap => ap.ssid == "guest").Channel);

                // A scan the adapter can't complete cancels the sample rather than keeping it empty.
                File.WriteAllText(file, "lab,00:11:22:33:44:55,,2437\n");
                Assert.Equal(DialogResult.Cancel, new SurveySampleForm().ShowDialog());
            }
            finally
            {
                Settings.Default.Reset();
                File.Delete(file);
            }
        }

        [Fact]
        public void InterpolationKeepsTheSampledValueAtItsPointAndFallsAwayFromIt()
        {
            var engine = new SurveyEngine(200, 200, 10);
            engine.DoInterpolation(new List<SurveySample> { new SurveySample(100, 100, -60) }, 2);
            Assert.Equal(-60, engine.matrix.rssi[100, 100]);
            Assert.True(engine.matrix.rssi[140, 100] < -60);
            Assert.True(engine.matrix.rssi[100, 20] < -60);
        }

        [Fact]
        public void InterpolatedSignalIsRoundedToTheContourStep()
        {
            int contour = Settings.Default.display_contour;
            Settings.Default.display_contour = 5;
            try
            {
                var engine = new SurveyEngine(200, 200, 10);
                engine.DoInterpolation(new List<SurveySample> { new SurveySample(100, 100, -63) }, 2);
                Assert.Equal(-60, engine.matrix.rssi[100, 100]);
            }
            finally { Settings.Default.display_contour = contour; }
        }

        [Fact]
        public void SurveyToolRecordsOnTheCurrentFloorAndTheHeatMapUsesOnlyThatFloor()
        {
            string dir = Path.Combine(Path.GetTempPath(), "survey-" + Guid.NewGuid().ToString("N"));
            CatalogueDb.FilePath = Path.Combine(dir, "catalogue.db");
            CallSiteHost.EnsureAppDataLoaded();
            string file = Path.Combine(Path.GetTempPath(), "zenlador-scan.txt");
            File.WriteAllText(file, "lab,00:11:22:33:44:55,-50,2437\n");
            Environment.SetEnvironmentVariable("ZENLADOR_SCAN_FILE", file);
            Settings.Default.survey_adapter = Path.GetFileName(file);
            Settings.Default.survey_wait_time = "1";
            Settings.Default.survey_ssid = "lab";
            ProjectDataSet p = CallSiteHost.Project;
            p.Clear();
            var building = TestPlan.Building(p);
            var surveys = new[] { "Ground", "Upper" }.Select(name =>
            {
                var floor = TestPlan.Floor(building, name, name == "Upper", 400, 300);
                var survey = p.Survey.NewSurveyRow();
                survey.FloorRow = floor;
                survey.enable = true;
                p.Survey.AddSurveyRow(survey);
                return survey;
            }).ToArray();
            // A stronger reading on Ground, the floor not shown.
            var path = p.SurveyPath.AddSurveyPathRow(surveys[0], "Path 1", DateTime.Now, false);
            p.SurveyData.AddSurveyDataRow(p.SurveyPoint.AddSurveyPointRow(path, "Point 1", DateTime.Now, 300, 200, false, path), "lab", 6, 2437, "00:11:22:33:44:55", -30, false);
            try
            {
                using (var form = new Form { Size = new System.Drawing.Size(600, 400) })
                using (var canvas = new DisplayPannel { Dock = DockStyle.Fill })
                {
                    form.Controls.Add(canvas);
                    form.Show();
                    var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                    ((ToolStrip)typeof(DisplayPannel).GetField("toolStrip", flags).GetValue(canvas)).Items["surveyButton"].PerformClick();
                    var box = (Control)typeof(DisplayPannel).GetField("zoomBox", flags).GetValue(canvas);
                    foreach (string what in new[] { "Down", "Up" })
                        typeof(Control).GetMethod("OnMouse" + what, flags).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0) });
                    var point = p.SurveyPoint.Single(sp => sp.pos_x == 100);
                    Assert.Equal(surveys[1].survey_id, point.survey_id);
                    Assert.Equal(-50, p.SurveyData.Single(d => d.survey_point_id == point.survey_point_id).rssi);

                    canvas.SurveyQueue.Enqueue(CallSiteHost.GetCurrentFloorRow());
                    var engine = typeof(DisplayPannel).GetField("surveyEngine", flags);
                    for (DateTime until = DateTime.Now.AddSeconds(20); DateTime.Now < until && ((SurveyEngine)engine.GetValue(canvas))?.matrix.rssi[100, 100] != -50; )
                        Application.DoEvents();
                    sbyte[,] rssi = ((SurveyEngine)engine.GetValue(canvas)).matrix.rssi;
                    Assert.Equal(-50, rssi[100, 100]);
                    Assert.Equal(-50, rssi.Cast<sbyte>().Max());
                }
            }
            finally
            {
                Settings.Default.Reset();
                p.Clear();
                File.Delete(file);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
