using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenlaDor.APPDSTableAdapters;
using ZenlaDor.Reports;

namespace ZenlaDor.Tests
{
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// A new catalogue folder per test instance, deleted in Dispose.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N"));

        public ReportTests()
        {
            CatalogueDb.FilePath = Path.Combine(dir, "catalogue.db");
            Dynamic.CallSites.CallSiteHost.EnsureAppDataLoaded();
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Floor f gets f access points (one on Floor 1, two on Floor 2) and one camera. Neither
        /// floor is active.
        /// </summary>
        private static ProjectDataSet TwoFloors()
        {
            var p = new ProjectDataSet();
            p.Project.AddProjectRow((ProjectDataSet.ProjectRow)p.Project.NewRow());
            p.Project[0].name = "Office";
            var building = TestPlan.Building(p);
            for (int f = 1; f <= 2; f++)
            {
                var planner = TestPlan.Planner(TestPlan.Floor(building, "Floor " + f, false, 400, 300));
                for (int a = 1; a <= f; a++)
                    p.AccessPoint.AddAccessPointRow(planner, "AP " + f + "." + a, 3, 50 * a, 100, false, 17, 20, 1, 90, 0, 6, 36);
                var camera = p.Camera.NewCameraRow();
                camera.planner_id = planner.planner_id;
                camera.name = "Cam " + f;
                camera.device_id = 0;
                camera.pos_x = 200;
                camera.pos_y = 150;
                p.Camera.AddCameraRow(camera);
            }
            return p;
        }

        /// <summary>
        /// Runs the whole generate step on the test thread. A 50 ms timer catches the preview
        /// window and closes it, and DoEvents pumps messages until the form reports OK or 60 s
        /// pass. Returns null if no preview ever opened.
        /// </summary>
        private static ReportPreviewForm Generate(ReportSelectionForm form, string selectAll)
        {
            ReportPreviewForm preview = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var shown = Application.OpenForms.OfType<ReportPreviewForm>().FirstOrDefault();
                if (shown != null) { preview = shown; shown.Close(); }
            };
            timer.Start();
            form.Show();
            if (selectAll != null)
                ((Button)form.Controls.Find(selectAll, true)[0]).PerformClick();
            ((Button)form.Controls.Find("generateButton", true)[0]).PerformClick();
            var clock = Stopwatch.StartNew();
            while (form.DialogResult != DialogResult.OK && clock.Elapsed.TotalSeconds < 60)
                Application.DoEvents();
            timer.Stop();
            form.Close();
            return preview;
        }

        private static C1.C1Report.C1Report FloorReport(ReportSelectionForm form, int floor)
        {
            var report = (C1.C1Report.C1Report)typeof(ReportSelectionForm).GetField("multiFloorReport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // Each floor's subreport is the field named "Fld" plus the zero-based floor index.
            return report.Fields.Single(x => x.Name == "Fld" + floor).Subreport;
        }

        [Fact]
        public void GenerateGivesEachFloorItsPlacementRowsAndPreviewsThem()
        {
            var form = new ReportSelectionForm { project = TwoFloors() };
            var preview = Generate(form, null);

            Assert.Equal(6, preview.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<PictureBox>().Count());
            for (int f = 0; f < 2; f++)
            {
                var floor = FloorReport(form, f);
                Assert.Equal("HQ / Floor " + (f + 1), floor.ReportName);
                var rows = (DataTable)floor.Fields.Single(x => x.Name == "Deployment Placement").Subreport.DataSource.Recordset;
                // Placement rows must hold only that floor's access points, in the order they were
                // added.
                Assert.Equal(Enumerable.Range(1, f + 1).Select(a => "AP " + (f + 1) + "." + a), rows.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
                Assert.Contains(floor.Fields, x => x.Name == "Camera Coverage");
            }
        }

        [Fact]
        public void FreeEditionLeavesSiteSurveyOutWhenAllWiFiSectionsAreSelected()
        {
            var project = TwoFloors();
            var survey = (ProjectDataSet.SurveyRow)project.Survey.NewRow();
            survey.floor_id = project.Floor[0].floor_id;
            survey.name = "Walk";
            project.Survey.AddSurveyRow(survey);
            var path = project.SurveyPath.AddSurveyPathRow(survey, "Path", DateTime.Now, false);
            var point = project.SurveyPoint.AddSurveyPointRow(path, "P1", DateTime.Now, 10, 10, false, path);
            // Floor 0 does have survey data, so a missing Site Survey section comes from the
            // edition, not from an empty survey.
            project.SurveyData.AddSurveyDataRow(point, "Office", 6, 2437, "00:11:22:33:44:55", -60, false);
            ResultMatrix.Gradient = new PropagationConfiguraitonForm().gradientEditor;
            var form = new ReportSelectionForm { project = project, gradient = ResultMatrix.Gradient };
            Generate(form, "btnTest");

            var floor = FloorReport(form, 0);
            Assert.Contains(floor.Fields, x => x.Name == "Device Inventory");
            Assert.DoesNotContain(floor.Fields, x => x.Name.StartsWith("Site Survey"));
        }
    }
}
