using System;
using System.Windows.Forms;
using System.Linq;
using Inferno.Utilities;
using ZenlaDor.APPDSTableAdapters;
using C1.C1Report;
using ZenlaDor.Reports;
using System.ComponentModel;


namespace ZenlaDor
{
    public partial class ReportSelectionForm : Form
    {
        public ProjectDataSet project;
        public GradientTypeEditorUI gradient;

        private bool deployPlacementChecked;
        private bool devicePlacementChecked;
        private bool deviceInventoryChecked;
        private bool propAnalysisChecked;
        private bool autoZonesChecked;
		private bool liveHeatmapChecked;
        private bool rogueDeviceChecked;
        private bool freq24Checked;
        private bool freq55Checked;

        private bool wifiReportChecked;
        private bool siteSurveyChecked;
        private bool cameraReportChecked;
        private bool camSummaryChecked;
        private bool camCoverageChecked;
        private bool camInventoryChecked;
        private bool camPlacementReportChecked;
        private string ssids;


        /// <summary>
        /// Callers must assign project, and gradient if used, before the form loads, because Load
        /// and the report build dereference project.
        /// </summary>
        public ReportSelectionForm()
        {
            InitializeComponent();
            project = null;
            gradient = null;
        }

       private void Template_Build(object sender, EventArgs e)
        {
            // Every flag is copied from the controls here, on the UI thread, before the worker
            // starts. BuildTemplate runs on the worker thread and reads only these fields and
            // ssids, never the controls.
            wifiReportChecked = false;
            deployPlacementChecked = false;
            devicePlacementChecked = false;
            deviceInventoryChecked = false;
            propAnalysisChecked = false;
            autoZonesChecked = false;
            siteSurveyChecked = false;
            rogueDeviceChecked = false;
            freq24Checked = false;
            freq55Checked = false;
			liveHeatmapChecked = false;
            cameraReportChecked = false;
            camSummaryChecked = false;
            camPlacementReportChecked = false;
            camInventoryChecked = false;
            camCoverageChecked = false;
			
            if (wifiBox.Checked)
            {
                wifiReportChecked = true;
                if (DeployPlacementBox.Checked)
                {
                    deployPlacementChecked = true;
                }
                if (DevicePlacementBox.Checked)
                {
                    devicePlacementChecked = true;
                }
                if (DeviceInventoryBox.Checked)
                {
                    deviceInventoryChecked = true;
                }
                if (PropAnalysisBox.Checked)
                {
                    propAnalysisChecked = true;
                }
                if (AutoZonesBox.Checked)
                {
                    autoZonesChecked = true;
                }
                if (SiteSurveyBox.Checked)
                    siteSurveyChecked = true;
                if (cboxFreq24.Checked)
                    freq24Checked = true;
                if (cboxFreq55.Checked)
                    freq55Checked = true;
                if(cboxLiveheatmap.Checked)
                    liveHeatmapChecked = true;
            }
            if (cameraBox.Checked)
            {
                cameraReportChecked = true;
                if (camPlacementBox.Checked)
                    camPlacementReportChecked = true;
                if (camInventoryBox.Checked)
                    camInventoryChecked = true;
                if (camCoverageBox.Checked)
                    camCoverageChecked = true;
            }
            // The box is editable: Text holds the chosen or the typed SSID.
            ssids = SiteSurveySSIDBox.Text;
            progBarReport.Value = 0;
            generateButton.Enabled = false;
            rfPlanGenerator.RunWorkerAsync();
        }

        private C1.C1Report.C1Report BuildTemplate()
        {
            report_Count(10);
            // Create template
            C1.C1Report.C1Report template = multiFloorReport;
            template.OutlineRootLevel = -1;

            // get report template collection to add containers to
            C1.C1Report.Section docCol = template.Sections[C1.C1Report.SectionTypeEnum.Detail];
            Field field;
           
            // add wifi reports if option is checked
            if (wifiReportChecked)
            {
                // Each section is a growable subreport field on its own page, and ForcePageBreak
                // After starts the next section on a new page. CanGrow and CanShrink let the
                // initial 8000 height follow the content.
                field = docCol.Fields.Add("summryfield", "SubReport", 0, 0, template.Layout.Width, 8000);
                field.CanGrow = true;
                field.CanShrink = true;
                field.Subreport = Build_WifiSection();
                field.ForcePageBreak = C1.C1Report.ForcePageBreakEnum.After;
            }

            // add camera reports if option is checked
            if (cameraReportChecked)
            {
                field = docCol.Fields.Add("summryfield", "SubReport", 0, 0, template.Layout.Width, 8000);
                field.CanGrow = true;
                field.CanShrink = true;
                field.Subreport = Build_CameraSummarySection();
                field.ForcePageBreak = ForcePageBreakEnum.After;
            }
            
            // add floor reports if floor still exists
            int i = 0;
            while (i < project.Floor.Count)
            {
                string name = "Fld" + i;
                // Floor fields are named Fld0, Fld1 and so on, one per floor row, in the order of
                // project.Floor.
                field = docCol.Fields.Add(name, "SubReport", 0, 1, template.Layout.Width, 8000);
                field.CanGrow = true;
                field.CanShrink = true;
                field.Subreport = Build_FloorReport(project.Floor[i]);
                if (field.Subreport != null)
                {
                    field.ForcePageBreak = ForcePageBreakEnum.After;
                    // Integer percentage of floors done. With 3 floors this reports 33, 66, then
                    // 100, so it never exceeds the progress bar's 0–100 range. It is only reached
                    // while Count > 0, so there is no division by zero. A floor whose report is
                    // null gets no page break and no progress update.
                    report_Count(((i + 1) * 100) / project.Floor.Count);
                }
                
                i++;
            }
            
            // setup datatable
            System.Data.DataTable theData = new System.Data.DataTable();
            theData.Columns.Add("ProjectName", typeof(string));
            theData.Columns.Add("ProductVersion", typeof(string));
            theData.Columns.Add("Floor", typeof(string));
            theData.Columns.Add("SubReport", typeof(C1.C1Report.C1Report));
            // Only three values are given for four columns, so SubReport is left as DBNull.
            // Project[0] requires at least one project row.
            theData.Rows.Add(project.Project[0].name, AppInfo.DisplaySettings.VersionString, "");
            template.DataSource.Recordset = theData;
            return template;
        }

        private C1.C1Report.C1Report Build_FloorReport(ProjectDataSet.FloorRow floor)
        {
            FloorReport rptFloor = new FloorReport();
            rptFloor.SetData(project, floor, gradient);
            // Fresh report instances are created for every floor, so each FloorReport gets its own
            // design objects rather than the ones handed to the previous floor. This must run
            // before SetReportDesigns.
            report_templates();
			
			// Arguments are positional. The order must match FloorReport.SetReportDesigns exactly,
			// because a swap would still compile.
			rptFloor.SetReportDesigns(deploymentPlacementReport, devicePlacementDetailReport, deviceInventoryReport, propAnalysisReport, autoPlacementZonesReport, summaryReport, siteSurveyReport, livereportHeatmap, coverageReport, camreportInventory, camPlacementDetail);
			
            // The long run of bools and strings is positional as well. Reordering silently mixes
            // up the user's selections.
            rptFloor.SetUserSelections(deployPlacementChecked, devicePlacementChecked, deviceInventoryChecked, propAnalysisChecked, autoZonesChecked, siteSurveyChecked, rogueDeviceChecked, freq24Checked, freq55Checked, ssids, cameraReportChecked, camSummaryChecked, camPlacementReportChecked, camInventoryChecked, camCoverageChecked, liveHeatmapChecked);
            return rptFloor.Do_Report();
        }

        private void report_templates()
        {
            // load resource manager
            System.ComponentModel.ComponentResourceManager resource = new System.ComponentModel.ComponentResourceManager(typeof(ReportSelectionForm));

            // load report designs from resources
            deploymentPlacementReport = new C1.C1Report.C1Report();
            deploymentPlacementReport.ReportDefinition = resource.GetString("DeploymentPlacementReport.ReportDefinition");
            deploymentPlacementReport.ReportName = "SummaryReportDataTable Report";
            
            propAnalysisReport = new C1.C1Report.C1Report();
            propAnalysisReport.ReportDefinition = resource.GetString("PropagationAnalysisReport.ReportDefinition");
            propAnalysisReport.ReportName = "SummaryReportDataTable Report";
            
            deviceInventoryReport = new C1.C1Report.C1Report();
            deviceInventoryReport.ReportDefinition = resource.GetString("DeviceInventoryReport.ReportDefinition");
            deviceInventoryReport.ReportName = "theReport";

            devicePlacementDetailReport = new C1.C1Report.C1Report();
            devicePlacementDetailReport.ReportDefinition = resource.GetString("DevicePlacementDetailReport.ReportDefinition");
            devicePlacementDetailReport.ReportName = "TheReport";

            propAnalysisReport = new C1.C1Report.C1Report();
            propAnalysisReport.ReportDefinition = resource.GetString("PropagationAnalysisReport.ReportDefinition");
            propAnalysisReport.ReportName = "SummaryReportDataTable Report";

            autoPlacementZonesReport = new C1.C1Report.C1Report();
            autoPlacementZonesReport.ReportDefinition = resource.GetString("AutoPlacementZonesReport.ReportDefinition");
            autoPlacementZonesReport.ReportName = "SummaryReportDataTable Report";

            siteSurveyReport = new C1.C1Report.C1Report();
            siteSurveyReport.ReportDefinition = resource.GetString("SiteSurveyReport.ReportDefinition");
            siteSurveyReport.ReportName = "SiteSurvey Report";

            summaryReport = new C1.C1Report.C1Report();
            summaryReport.ReportDefinition = resource.GetString("SummaryReport.ReportDefinition");
            summaryReport.ReportName = "SummaryReport";

            coverageReport = new C1.C1Report.C1Report();
            coverageReport.ReportDefinition = resource.GetString("CameraCoverageReport.ReportDefinition");
            coverageReport.ReportName = "SummaryReportDataTable Report";
            camreportInventory = new C1.C1Report.C1Report();
            camreportInventory.ReportDefinition = resource.GetString("CamInventoryReport.ReportDefinition");
            camreportInventory.ReportName = "CamInventoryReport";
            camSummaryReport = new C1.C1Report.C1Report();
            camSummaryReport.ReportDefinition = resource.GetString("CameraPlacementReport.ReportDefinition");
            camSummaryReport.ReportName = "CamSummaryReportDataTable Report";
            camPlacementDetail = new C1.C1Report.C1Report();
            camPlacementDetail.ReportDefinition = resource.GetString("CamPlaceDetailReport.ReportDefinition");
            camPlacementDetail.ReportName = "Camera Placement Detail";
            livereportHeatmap = new C1.C1Report.C1Report();

            livereportHeatmap.ReportDefinition = resource.GetString("LiveServiceHeatMapReport.ReportDefinition");
            livereportHeatmap.ReportName = "Live Service HeatMap Report";
        }

        private C1.C1Report.C1Report Build_WifiSection()
        {
            int AP50 = 0;
            int AP30 = 0;
            // The SummaryPage definition must contain subreport fields named FieldSubTabAP and
            // FieldSubTabWlc, or the indexer fails. The subreports get their data before the page
            // itself is rendered.
            C1.C1Report.Field field = summaryPage.Fields["FieldSubTabAP"];
            C1.C1Report.C1Report apReport = field.Subreport;
            apReport.DataSource.Recordset = WifiLabel_Model_Summary_Table(out AP50, out AP30);

            C1.C1Report.C1Report wlcReport = summaryPage.Fields["FieldSubTabWlc"].Subreport;
            wlcReport.DataSource.Recordset = WifiLabel_Controller_Summary_Table(AP50, AP30);

         

            System.Data.DataTable part = new System.Data.DataTable();

            part.Columns.Add("Sum", typeof(string));
            // The Sum column is typed string, so the integer total is stored as text. For example,
            // 4 FortiAP and 2 MeruAP give "6".
            part.Rows.Add(AP50 + AP30);

            summaryPage.DataSource.Recordset = part;

            summaryPage.Render();
            return summaryPage;
        }

        private C1.C1Report.C1Report Build_CameraSummarySection()
        {
            int cam = 0;
            // The CamSummaryPage definition must contain FieldSubTabCam, FieldSubTabWlc and
            // FieldCamSW subreport fields.
            C1.C1Report.Field field = camSummaryPage.Fields["FieldSubTabCam"];
            C1.C1Report.C1Report camReport = field.Subreport;
            camReport.DataSource.Recordset = CameraLabel_Model_Summary_Table(out cam);

            C1.C1Report.C1Report wlcReport = camSummaryPage.Fields["FieldSubTabWlc"].Subreport;
            wlcReport.DataSource.Recordset = Camera_Controller_Summary_Table(cam);

            C1.C1Report.C1Report siteswitchReport = camSummaryPage.Fields["FieldCamSW"].Subreport;
            siteswitchReport.DataSource.Recordset = CameraLabel_Controller_Summary_Table(cam);

            System.Data.DataTable part = new System.Data.DataTable();

            part.Columns.Add("Sum", typeof(string));
            part.Rows.Add(cam);

            camSummaryPage.DataSource.Recordset = part;

            camSummaryPage.Render();
            return camSummaryPage;
        }

        /// <summary>
        /// wifiBox is set last, but ticking any child already ticks it through onTabChecked.
        /// </summary>
        private void WiFiSelect_All(object sender, EventArgs e)
        {
            DeployPlacementBox.Checked = true;
            DevicePlacementBox.Checked = true;
            DeviceInventoryBox.Checked = true;
            PropAnalysisBox.Checked = true;
            AutoZonesBox.Checked = true;
            SiteSurveyBox.Checked = SiteSurveyBox.Visible && SiteSurveyBox.Enabled;
            wifiBox.Checked = true;
            cboxLiveheatmap.Checked = true;

        }

        /// <summary>
        /// The boxes are recounted on every child change. Ticking any WiFi or camera child also
        /// ticks its master box.
        /// </summary>
        private void onTabChecked(object sender, EventArgs e)
        {
            int check = 0;
            if (DeployPlacementBox.Checked)
            {
                check++;
                // Setting wifiBox.Checked to true fires onMasterTabUnchecked, which acts only on
                // unchecking, so nothing cascades back. Template_Build recomputes every flag from
                // the boxes, so flags set here matter only until Generate.
                if (!wifiBox.Checked)
                {
                    wifiBox.Checked = true;
                    wifiReportChecked = true;
                }
            }
            if (DevicePlacementBox.Checked)
            {
                check++;
                if (!wifiBox.Checked)
                {
                    wifiBox.Checked = true;
                    wifiReportChecked = true;
                }
            }
            if (DeviceInventoryBox.Checked)
            {
                check++;
                if (!wifiBox.Checked)
                {
                    wifiBox.Checked = true;
                    wifiReportChecked = true;
                }
            }
            if (PropAnalysisBox.Checked)
            {
                check++;
                // The frequency boxes can be edited only while propagation analysis is ticked.
                // Otherwise they keep their last state, initially checked.
                cboxFreq24.Enabled = true;
                cboxFreq55.Enabled = true;
                if (!wifiBox.Checked)
                {
                    wifiBox.Checked = true;
                    wifiReportChecked = true;
                }
            }
            else
            {
                cboxFreq24.Enabled = false;
                cboxFreq55.Enabled = false;
            }
            if (AutoZonesBox.Checked)
            {
                check++;
                if (!wifiBox.Checked)
                {
                    wifiBox.Checked = true;
                    wifiReportChecked = true;
                }
            }
            if (SiteSurveyBox.Checked)
            {
                check++;
                // An SSID can be chosen only while Site Survey is ticked.
                SiteSurveySSIDBox.Enabled = true;
                if (!wifiBox.Checked)
                {
                    wifiBox.Checked = true;
                    wifiReportChecked = true;
                }
            }
            else
                SiteSurveySSIDBox.Enabled = false;
            if (cboxLiveheatmap.Checked)
            {
                check++;
                if (!wifiBox.Checked)
                {
                    wifiBox.Checked = true;
                    wifiReportChecked = true;
                }
            }
            if (camCoverageBox.Checked)
            {
                check++;
                camCoverageChecked = true;
                // Setting cameraBox.Checked fires onCameraTabChanged, which ticks camCoverageBox
                // and re-enters this handler. Ticking inventory or placement with the master off
                // therefore also ticks coverage.
                if (!cameraBox.Checked)
                {
                    cameraBox.Checked = true;
                    cameraReportChecked = true;
                }
            }
           if (camInventoryBox.Checked)
            {
                check++;
                camInventoryChecked = true;
                if (!cameraBox.Checked)
                {
                    cameraBox.Checked = true;
                    cameraReportChecked = true;
                }
            }
            if (camPlacementBox.Checked)
            {
                check++;
                camPlacementReportChecked = true;
                if (!cameraBox.Checked)
                {
                    cameraBox.Checked = true;
                    cameraReportChecked = true;
                }
            }
            if (cameraBox.Checked)
            {
                cameraReportChecked = true;
                check++;
            }

            //this shows the user that they need to select somethhing in order to
            //create the report
            if (wifiBox.Checked) check++;
            // Any ticked box enables Generate, including a master box with no children ticked.
            if (check > 0)
                generateButton.Enabled = true;
            else
                generateButton.Enabled = false;
        }

        private void onMasterTabUnchecked(object sender, EventArgs e)
        {
            // Each child box that actually changes fires onTabChecked again, which recounts and
            // updates the Generate button.
            if (!wifiBox.Checked)
            {
                DeployPlacementBox.Checked = false;
                DevicePlacementBox.Checked = false;
                DeviceInventoryBox.Checked = false;
                PropAnalysisBox.Checked = false;
                AutoZonesBox.Checked = false;
                SiteSurveyBox.Checked = false;
                cboxLiveheatmap.Checked = false;
            }
        }

        private void onCameraTabChanged(object sender, EventArgs e)
        {
            if (!cameraBox.Checked)
            {
                camPlacementBox.Checked = false;
                camInventoryBox.Checked = false;
                camCoverageBox.Checked = false;
            }
            else
                camCoverageBox.Checked = true;
        }



        #region Backgroudn Worker
        private void rfPlanGenerator_DoWork(object sender, DoWorkEventArgs e)
        {
            System.GC.Collect();
            C1.C1Report.C1Report results = BuildTemplate();
            e.Result = results;

        }

        private void rfPlanGenerator_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progBarReport.Value = 100;
            generateButton.Enabled = true;
            // Reading e.Result rethrows any exception raised in DoWork, so a failed build surfaces
            // here on the UI thread.
            C1.C1Report.C1Report results = e.Result as C1.C1Report.C1Report;
            FormPreview(results);
            // If this form was shown modally, setting DialogResult closes it. That happens only
            // after the preview dialog has been dismissed, because ShowDialog blocks.
            this.DialogResult = DialogResult.OK;
        }

        private void rfPlanGenerator_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // This runs on the UI thread. Values must stay within the bar's 0–100 range, otherwise
            // setting Value throws.
            progBarReport.Value = e.ProgressPercentage;
        }
        private void report_Count(int update)
        {
            rfPlanGenerator.ReportProgress(update);
        }
        #endregion

        private void FormPreview(C1.C1Report.C1Report report)
        {
            ReportPreviewForm preview = new ReportPreviewForm();
            preview.SetDocumnet(report.Document);
            preview.ShowDialog();
        }

        private void ReportSelectionForm_Load(object sender, EventArgs e)
        {
            // Distinct compares the anonymous objects by their SSID value, so duplicate survey
            // rows collapse. The combo box is sorted, so SSIDs appear alphabetically.
            var ssid = from data in project.SurveyData
                       select new { SSID = data.ssid };

            foreach (var network in ssid.Distinct())
            {
                SiteSurveySSIDBox.Items.Add(network.SSID);
            }

                // The "None" placeholder keeps SelectedIndex = 0 below valid, since on an empty
                // list it would throw.
                if (SiteSurveySSIDBox.Items.Count == 0)
                {
                    SiteSurveyBox.Checked = false;
                    SiteSurveySSIDBox.Items.Add("None");
                    SiteSurveyBox.Enabled = false;
                    SiteSurveySSIDBox.Enabled = false;
                }
            SiteSurveySSIDBox.SelectedIndex = 0;
                

            // The box is unchecked before being hidden, so a hidden Site Survey can never be
            // selected.
            if (!LicenseMgr.IsDebugMode && LicenseMgr.IsProVersion == false)
            {
                SiteSurveyBox.Checked = false;
                SiteSurveyBox.Visible = false;
                ssidLabel.Visible = false;
                surveyLabel.Visible = false;
                SiteSurveySSIDBox.Visible = false;
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            cameraBox.Checked = true;
            camPlacementBox.Checked = true;
            camInventoryBox.Checked = true;
            camCoverageBox.Checked = true;
        }

		
        #region Wifi Data Table

        /// <summary>
        /// The out values count access points whose device name contains "FortiAP" or "MeruAP".
        /// "FortiAP" is tested first, so a name containing both counts only as FortiAP. Other
        /// models appear in the table but in neither count.
        /// </summary>
        private System.Data.DataTable WifiLabel_Model_Summary_Table(out int test, out int test2)
        {

            // Table adapters
            APPDS apds = new APPDS();
            deviceTableAdapter deviceTA = new deviceTableAdapter();
            deviceTA.Fill(apds.device);

            int neededAP50 = 0;
            int neededAP30 = 0;

            // Dataset to bind to template
            ZenlaDor.Reports.ReportDataSet.DeviceDetailDataTableDataTable modelSummaryDT = new ZenlaDor.Reports.ReportDataSet.DeviceDetailDataTableDataTable();

            // Create full model summarty table
            foreach (ProjectDataSet.AccessPointRow row in project.AccessPoint)
            {
                ZenlaDor.Reports.ReportDataSet.DeviceDetailDataTableRow report = (ZenlaDor.Reports.ReportDataSet.DeviceDetailDataTableRow)modelSummaryDT.NewRow();
                var query = from data in apds.device where data.device_id == row.device_id select data;
                report.name = row.name;
                // First() throws InvalidOperationException if an access point's device_id is
                // missing from the device table. Every placed AP must therefore reference an
                // existing device row.
                report.device = query.First().name;
                modelSummaryDT.Rows.Add(report);

                if (report.device.Contains("FortiAP"))
                {
                    neededAP50++;
                }
                else if (report.device.Contains("MeruAP"))
                {
                    neededAP30++;
                }
            }

            // Make report only containing device type and quantity
            System.Data.DataTable sortedModelSummaryDT = new System.Data.DataTable();
            sortedModelSummaryDT.Columns.Add("SKU", typeof(string));
            sortedModelSummaryDT.Columns.Add("QTY", typeof(int));

            // Distinct device names, then one row per name with its count. For example, 3 rows of
            // model X and 1 of model Y give (X, 3) and (Y, 1).
            var dvtemp = modelSummaryDT.DefaultView.ToTable(true, new String[] { "device" });
            foreach (System.Data.DataRow device in dvtemp.Rows)
            {
                // Find qty of device 
                String DeviceName = device["device"].ToString();
                // Single quotes are doubled so a device name containing a quote stays a valid
                // DataTable filter literal.
                System.Data.DataRow[] quantity = modelSummaryDT.Select("device='" + DeviceName.Replace("'", "''") + "'");
                sortedModelSummaryDT.Rows.Add(DeviceName, quantity.Length);
            }
            test = neededAP50;
            test2 = neededAP30;
            return sortedModelSummaryDT;
        }

        private System.Data.DataTable WifiLabel_Controller_Summary_Table(int neededAP50, int neededAP30)
        {
            APPDS apds = new APPDS();
            wlc_controller_limitsTableAdapter wlc_controller_limitsTA = new wlc_controller_limitsTableAdapter();
            wlc_controller_limitsTA.Fill(apds.wlc_controller_limits);
            // The FG and FS-5203B matches stay in table order, while the MC- matches are sorted by
            // max_ap ascending. Both keep only rows whose max_ap is at least the needed count. For
            // example, 12 FortiAPs list only controllers with max_ap of 12 or more.
            var query = from data in apds.wlc_controller_limits where data.max_ap >= neededAP50 && (data.model.Contains("FG") || data.model.Contains("FS-5203B")) select data;
            var query2 = from data in apds.wlc_controller_limits where data.max_ap >= neededAP30 && data.model.Contains("MC-") select data;
            var queryorder = from data in query2 orderby data.max_ap select data;

            System.Data.DataTable tontoReportDataTable = new System.Data.DataTable();
            tontoReportDataTable.Columns.Add("SKU", typeof(string));
            tontoReportDataTable.Columns.Add("APNum", typeof(int));

            // Each controller family is listed only when at least one AP of that family was
            // counted. With zero of both, the table is empty.
            if (neededAP50 > 0)
            {
                foreach (APPDS.wlc_controller_limitsRow data in query)
                {
                    APPDS.wlc_controller_limitsRow device = data;
                    tontoReportDataTable.Rows.Add(device.model, device.max_ap);
                }
            }

            if (neededAP30 > 0)
            {
                foreach (APPDS.wlc_controller_limitsRow data in queryorder)
                {
                    APPDS.wlc_controller_limitsRow device = data;
                    tontoReportDataTable.Rows.Add(device.model, device.max_ap);
                }
            }

            return tontoReportDataTable;
        }
        #endregion

        #region Camera Data Table
        private System.Data.DataTable CameraLabel_Model_Summary_Table(out int test)
        {
            // Table adapters
            APPDS apds = new APPDS();
            cameraTableAdapter cameraTA = new cameraTableAdapter();
            cameraTA.Fill(apds.camera);


            // Dataset to bind to template
            ZenlaDor.Reports.ReportDataSet.DeviceDetailDataTableDataTable modelSummaryDT = new ZenlaDor.Reports.ReportDataSet.DeviceDetailDataTableDataTable();

            // Create full model summarty table
            foreach (ProjectDataSet.CameraRow row in project.Camera)
            {
                ZenlaDor.Reports.ReportDataSet.DeviceDetailDataTableRow report = (ZenlaDor.Reports.ReportDataSet.DeviceDetailDataTableRow)modelSummaryDT.NewRow();
                var query = from data in apds.camera where data.device_id == row.device_id select data;
                report.name = row.name;
                // As with access points, every placed camera's device_id must exist in the camera
                // table, or First() throws.
                report.device = query.First().name;
                modelSummaryDT.Rows.Add(report);
            }

            // The count covers all placed cameras regardless of model, unlike the AP counts, which
            // depend on the name.
            test = project.Camera.Count();

            // Make report only containing device type and quantity
            System.Data.DataTable sortedModelSummaryDT = new System.Data.DataTable();
            sortedModelSummaryDT.Columns.Add("SKU", typeof(string));
            sortedModelSummaryDT.Columns.Add("QTY", typeof(int));

            var dvtemp = modelSummaryDT.DefaultView.ToTable(true, new String[] { "device" });
            foreach (System.Data.DataRow device in dvtemp.Rows)
            {
                // Find qty of device 
                String DeviceName = device["device"].ToString();
                System.Data.DataRow[] quantity = modelSummaryDT.Select("device='" + DeviceName.Replace("'", "''") + "'");
                sortedModelSummaryDT.Rows.Add(DeviceName, quantity.Length);
            }

            return sortedModelSummaryDT;
        }

        private System.Data.DataTable Camera_Controller_Summary_Table(int neededCam)
        {
            APPDS apds = new APPDS();
            wlc_controller_limitsTableAdapter wlc_controller_limitsTA = new wlc_controller_limitsTableAdapter();
            wlc_controller_limitsTA.Fill(apds.wlc_controller_limits);
            // Recorder rows are listed by ascending max_ap, and max_ap is shown under the
            // MaxPortNumber column.
            var query = from data in apds.wlc_controller_limits where data.model.Contains("FortiRecorder") select data;
            var queryorder = from data in query orderby data.max_ap select data;

            System.Data.DataTable tontoReportDataTable = new System.Data.DataTable();
            tontoReportDataTable.Columns.Add("FortiRecorderSKU", typeof(string));
            tontoReportDataTable.Columns.Add("MaxPortNumber", typeof(int));

            foreach (APPDS.wlc_controller_limitsRow data in queryorder)
            {
                tontoReportDataTable.Rows.Add(data.model, data.max_ap);
            }

            return tontoReportDataTable;
        }

        private System.Data.DataTable CameraLabel_Controller_Summary_Table(int neededCam)
        {
            APPDS cations = new APPDS();
            wlc_controller_limitsTableAdapter wlcTA = new wlc_controller_limitsTableAdapter();
            wlcTA.Fill(cations.wlc_controller_limits);
            // Only PoE switch rows whose max_ap is at least the camera count are kept, smallest
            // first. For example, 20 cameras list switches with max_ap of 20 or more.
            var query = from data in cations.wlc_controller_limits where data.max_ap >= neededCam && data.model.Contains("PoE") select data;
            var queryorder = from data in query orderby data.max_ap select data;

            System.Data.DataTable rogueReportDataTable = new System.Data.DataTable();
            rogueReportDataTable.Columns.Add("FortiSwitchSKU", typeof(string));
            rogueReportDataTable.Columns.Add("MaxPoE", typeof(int));

            foreach (APPDS.wlc_controller_limitsRow data in queryorder)
            {
                rogueReportDataTable.Rows.Add(data.model, data.max_ap);
            }

            return rogueReportDataTable;
        }
        #endregion 
       
    }
}
