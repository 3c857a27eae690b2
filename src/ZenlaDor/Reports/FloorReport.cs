using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Inferno.Utilities;
using Propagation;
using ZenlaDor.APPDSTableAdapters;

namespace ZenlaDor.Reports
{
    /// <summary>
    /// One floor's part of the project report: a sub-report per ticked section, each with that
    /// floor's rows from the project copy as its recordset.
    /// </summary>
    public class FloorReport
    {
        /// <summary>
        /// Set by SetData. Do_Report and the helpers dereference it, so SetData must run before
        /// Do_Report.
        /// </summary>
        private ProjectDataSet.FloorRow floor;
        private C1.C1Report.C1Report deploymentPlacement, devicePlacementDetail, deviceInventory, propAnalysis, autoPlacementZones,
            siteSurvey, liveHeatmap, cameraCoverage, camInventory, camPlacementDetail;
        private bool deployPlacement, devicePlacement, inventory, propagation, autoZones, survey, freq24, freq55,
            cameraReport, camPlacement, camInventoryChecked, camCoverage, liveHeatmapChecked;
        private string ssid;
        /// <summary>
        /// Holds model names for DeviceName and CameraName. Do_Report fills it on every call.
        /// </summary>
        private readonly APPDS catalogue = new APPDS();

        public void SetData(ProjectDataSet project, ProjectDataSet.FloorRow floor, GradientTypeEditorUI gradient)
        {
            this.floor = floor;
        }

        /// <summary>
        /// Add overwrites each design's ReportName and Recordset. A design object therefore holds
        /// whatever the last Do_Report that used it put there.
        /// </summary>
        public void SetReportDesigns(C1.C1Report.C1Report deploymentPlacement, C1.C1Report.C1Report devicePlacementDetail, C1.C1Report.C1Report deviceInventory,
            C1.C1Report.C1Report propAnalysis, C1.C1Report.C1Report autoPlacementZones, C1.C1Report.C1Report summary, C1.C1Report.C1Report siteSurvey,
            C1.C1Report.C1Report liveHeatmap, C1.C1Report.C1Report cameraCoverage, C1.C1Report.C1Report camInventory, C1.C1Report.C1Report camPlacementDetail)
        {
            this.deploymentPlacement = deploymentPlacement;
            this.devicePlacementDetail = devicePlacementDetail;
            this.deviceInventory = deviceInventory;
            this.propAnalysis = propAnalysis;
            this.autoPlacementZones = autoPlacementZones;
            this.siteSurvey = siteSurvey;
            this.liveHeatmap = liveHeatmap;
            this.cameraCoverage = cameraCoverage;
            this.camInventory = camInventory;
            this.camPlacementDetail = camPlacementDetail;
        }

        public void SetUserSelections(bool deployPlacement, bool devicePlacement, bool deviceInventory, bool propAnalysis, bool autoZones, bool siteSurvey,
            bool rogueDevice, bool freq24, bool freq55, string ssid, bool cameraReport, bool camSummary, bool camPlacement, bool camInventory,
            bool camCoverage, bool liveHeatmap)
        {
            this.deployPlacement = deployPlacement;
            this.devicePlacement = devicePlacement;
            this.inventory = deviceInventory;
            this.propagation = propAnalysis;
            this.autoZones = autoZones;
            this.survey = siteSurvey;
            this.freq24 = freq24;
            this.freq55 = freq55;
            this.ssid = ssid;
            this.cameraReport = cameraReport;
            this.camPlacement = camPlacement;
            this.camInventoryChecked = camInventory;
            this.camCoverage = camCoverage;
            this.liveHeatmapChecked = liveHeatmap;
        }

        /// <summary>The floor's report, or null when no section is ticked.</summary>
        public C1.C1Report.C1Report Do_Report()
        {
            // This must come before any DeviceName or CameraName call, because those lookups read
            // these two tables.
            new deviceTableAdapter().Fill(catalogue.device);
            new cameraTableAdapter().Fill(catalogue.camera);
            var aps = floor.GetPlannerRows().SelectMany(p => p.GetAccessPointRows()).ToList();
            var cameras = floor.GetPlannerRows().SelectMany(p => p.GetCameraRows()).ToList();
            var noCameras = new List<ProjectDataSet.CameraRow>();
            // Named as building then floor, for example "North / Level 2".
            var report = new C1.C1Report.C1Report { ReportName = floor.BuildingRow.name + " / " + floor.name };
            var fields = report.Sections[C1.C1Report.SectionTypeEnum.Detail].Fields;

            if (deployPlacement)
            {
                // Positions are stored in pixels. Metres converts them using the floor's scale.
                Add(fields, deploymentPlacement, "Deployment Placement", Table(new[] { "Name", "Model", "X (m)", "Y (m)" },
                    aps.Select(a => new object[] { a.name, DeviceName(a.device_id), Metres(a.pos_x), Metres(a.pos_y) }).ToArray()));
                // Band 0 draws the plan with the device markers but no coverage. The camera list
                // is empty, so no fields of view appear.
                deploymentPlacement.Fields["Plan"].Subreport.DataSource.Recordset = Table(new[] { "Plan" }, new object[] { PlanImage(aps, noCameras, 0) });
            }
            if (devicePlacement)
                Add(fields, devicePlacementDetail, "Device Placement Detail", Table(new[] { "Name", "Model", "X (m)", "Y (m)", "Radio 1 channel", "Radio 1 power", "Radio 2 channel", "Radio 2 power", "Pinned" },
                    aps.Select(a => new object[] { a.name, DeviceName(a.device_id), Metres(a.pos_x), Metres(a.pos_y), a.radio1_channel, a.radio1_tx_power, a.radio2_channel, a.radio2_tx_power, a.pinned }).ToArray()));
            if (inventory)
                Add(fields, deviceInventory, "Device Inventory", Table(new[] { "Model", "Quantity" },
                    aps.GroupBy(a => DeviceName(a.device_id)).Select(g => new object[] { g.Key, g.Count() }).ToArray()));
            // Needs at least one band ticked. Otherwise the section is left out rather than added
            // empty.
            if (propagation && (freq24 || freq55))
                Add(fields, propAnalysis, "Propagation Analysis", Table(new[] { "Band", "Coverage" },
                    new[] { freq24 ? 2400 : 0, freq55 ? 5500 : 0 }.Where(b => b != 0).Select(b => new object[] { b == 2400 ? "2.4 GHz" : "5 GHz", PlanImage(aps, noCameras, b) }).ToArray()));
            if (autoZones)
                Add(fields, autoPlacementZones, "Auto Placement Zones", Table(new[] { "Zone", "Type", "Points" },
                    floor.GetPlannerRows().SelectMany(p => p.GetAutoPlanZoneRows()).Select(z => new object[] { z.name, ((CoverageType)z.type).ToString(), z.num_points }).ToArray()));
            // Only survey readings whose ssid equals the selected one exactly are listed.
            if (survey)
                Add(fields, siteSurvey, "Site Survey: " + ssid, Table(new[] { "Point", "X (m)", "Y (m)", "MAC", "Channel", "RSSI" },
                    floor.GetSurveyRows().SelectMany(s => s.GetSurveyPathRows()).SelectMany(p => p.GetSurveyPointRowsByFK_SurveyPath_SurveyPoint())
                        .SelectMany(pt => pt.GetSurveyDataRows().Where(d => d.ssid == ssid).Select(d => new object[] { pt.name, Metres(pt.pos_x), Metres(pt.pos_y), d.mac, d.channel, d.rssi })).ToArray()));
            if (liveHeatmapChecked)
                Add(fields, liveHeatmap, "Live Services Realtime Heatmap", Table(new[] { "AP", "Name", "X (m)", "Y (m)", "Clients" },
                    floor.GetRealtimeRows().SelectMany(r => r.GetRTAccessPointRows()).Select(a => new object[] { a.wtp_id, a.name, Metres(a.pos_x), Metres(a.pos_y), a.ClientsNo }).ToArray()));
            if (cameraReport && camCoverage)
                Add(fields, cameraCoverage, "Camera Coverage", Table(new[] { "Cameras" }, new object[] { PlanImage(new List<ProjectDataSet.AccessPointRow>(), cameras, 0) }));
            if (cameraReport && camPlacement)
                Add(fields, camPlacementDetail, "Camera Placement Detail", Table(new[] { "Name", "Model", "X (m)", "Y (m)", "Height", "Tilt", "Orientation", "H angle", "V angle" },
                    cameras.Select(c => new object[] { c.name, CameraName(c.device_id), Metres(c.pos_x), Metres(c.pos_y), c.Install_height, c.Tilt_angle, c.orientation, c.view_angle_H, c.view_angle_V }).ToArray()));
            if (cameraReport && camInventoryChecked)
                Add(fields, camInventory, "Camera Inventory", Table(new[] { "Model", "Quantity" },
                    cameras.GroupBy(c => CameraName(c.device_id)).Select(g => new object[] { g.Key, g.Count() }).ToArray()));
            // A floor with no ticked section yields null, not an empty report.
            return fields.Count == 0 ? null : report;
        }

        /// <summary>
        /// Each ticked section becomes a zero-sized sub-report field named after its title,
        /// followed by a page break.
        /// </summary>
        private static void Add(C1.C1Report.FieldCollection fields, C1.C1Report.C1Report design, string title, DataTable data)
        {
            design.ReportName = title;
            design.DataSource.Recordset = data;
            var field = fields.Add(title, "SubReport", 0, 0, 0, 0);
            field.Subreport = design;
            field.ForcePageBreak = C1.C1Report.ForcePageBreakEnum.After;
        }

        /// <summary>
        /// Each column's type comes from the first non-null value at that column's position. The
        /// index is the count of columns added so far. With no rows, or only nulls, the column is a
        /// string. Every row must have at least as many cells as there are columns.
        /// </summary>
        private static DataTable Table(string[] columns, params object[][] rows)
        {
            var table = new DataTable();
            foreach (var column in columns)
                table.Columns.Add(column, rows.Select(r => r[table.Columns.Count]).FirstOrDefault(v => v != null)?.GetType() ?? typeof(string));
            foreach (var row in rows)
                table.Rows.Add(row);
            return table;
        }

        private string Metres(int pixels)
        {
            // The result is empty when the floor has no scale (ppm 0 or less), so the division
            // never runs on a zero divisor. Example: 250 pixels at 50 ppm gives "5.0".
            return floor.dimension_ppm > 0 ? (pixels / floor.dimension_ppm).ToString("0.0") : "";
        }

        private string DeviceName(int id)
        {
            // Falls back to the id as text when the catalogue has no model with that id.
            return catalogue.device.Where(d => d.device_id == id).Select(d => d.name).FirstOrDefault() ?? id.ToString();
        }

        private string CameraName(int id)
        {
            return catalogue.camera.Where(c => c.device_id == id).Select(c => c.name).FirstOrDefault() ?? id.ToString();
        }

        /// <summary>The floor plan with the band's coverage (0: none), the devices marked and the cameras' fields of view.</summary>
        private Image PlanImage(List<ProjectDataSet.AccessPointRow> aps, List<ProjectDataSet.CameraRow> cameras, int band)
        {
            // The plan is copied, so drawing never touches the floor's own image. Without a plan,
            // a blank 800×600 bitmap is used.
            var plan = floor.image as Image;
            var bmp = plan != null ? new Bitmap(plan) : new Bitmap(800, 600);
            using (var g = Graphics.FromImage(bmp))
            {
                // Coverage is computed only for a real band with at least one AP. Otherwise only
                // markers are drawn.
                if (band != 0 && aps.Count > 0)
                {
                    var topology = new TopologyMatrix();
                    var data = floor.GetDataObject();
                    topology.BuildTopology(data.GetWallData(), (float)floor.dimension_ppm);
                    var calculator = new CoverageCalculator();
                    // One coverage matrix per AP is built from the floor's walls and scale, then
                    // composed at the bitmap's size.
                    var matrices = aps.Select(a => calculator.ComputeCoverage(a.GetPropagablaObject(), topology, band, 0)).ToList();
                    var composite = new ResultMatrix(2048, 2048, true);
                    composite.ComposeAll(matrices, bmp.Width, bmp.Height);
                    new ResultLayer("Coverage") { Image = composite.GenerateImage(null, true, 1) }.Draw(g);
                }
                foreach (var a in aps)
                {
                    // Draws a 12-pixel circle centred on the AP, with the label 8 pixels to the
                    // right.
                    g.FillEllipse(Brushes.Blue, a.pos_x - 6, a.pos_y - 6, 12, 12);
                    g.DrawString(a.name, SystemFonts.DefaultFont, Brushes.Black, a.pos_x + 8, a.pos_y - 6);
                }
                foreach (var c in cameras)
                {
                    // Alpha 80 of 255 lets the plan show through the field of view.
                    using (var fov = new SolidBrush(Color.FromArgb(80, Color.Orange)))
                    using (var wedge = new CoverageAnalysis.CoverageCalculator(c, floor.GetDataObject()).GetWedgePathAsync().Result)
                    using (var turn = new Matrix())
                    {
                        // Turns the wedge by the camera's orientation in degrees about the
                        // camera's own position.
                        turn.RotateAt(c.orientation, new PointF(c.pos_x, c.pos_y));
                        wedge.Transform(turn);
                        g.FillPath(fov, wedge);
                    }
                    g.FillRectangle(Brushes.DarkOrange, c.pos_x - 5, c.pos_y - 5, 10, 10);
                    g.DrawString(c.name, SystemFonts.DefaultFont, Brushes.Black, c.pos_x + 8, c.pos_y - 6);
                }
            }
            return bmp;
        }
    }
}
