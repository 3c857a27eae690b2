namespace ZenlaDor
{
    partial class ReportSelectionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSelectionForm));
            this.generateButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.deploymentPlacementReport = new C1.C1Report.C1Report();
            this.propAnalysisReport = new C1.C1Report.C1Report();
            this.deviceInventoryReport = new C1.C1Report.C1Report();
            this.devicePlacementDetailReport = new C1.C1Report.C1Report();
            this.autoPlacementZonesReport = new C1.C1Report.C1Report();
            this.deployLabel = new System.Windows.Forms.Label();
            this.DeployPlacementBox = new System.Windows.Forms.CheckBox();
            this.devicePlacementLabel = new System.Windows.Forms.Label();
            this.DevicePlacementBox = new System.Windows.Forms.CheckBox();
            this.deviceInventoryLabel = new System.Windows.Forms.Label();
            this.DeviceInventoryBox = new System.Windows.Forms.CheckBox();
            this.propAnalysisLabel = new System.Windows.Forms.Label();
            this.PropAnalysisBox = new System.Windows.Forms.CheckBox();
            this.autoZoneLabel = new System.Windows.Forms.Label();
            this.AutoZonesBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbLive = new System.Windows.Forms.Label();
            this.cboxLiveheatmap = new System.Windows.Forms.CheckBox();
            this.wifiBox = new System.Windows.Forms.CheckBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.ssidLabel = new System.Windows.Forms.Label();
            this.cboxFreq55 = new System.Windows.Forms.CheckBox();
            this.surveyLabel = new System.Windows.Forms.Label();
            this.cboxFreq24 = new System.Windows.Forms.CheckBox();
            this.SiteSurveySSIDBox = new System.Windows.Forms.ComboBox();
            this.SiteSurveyBox = new System.Windows.Forms.CheckBox();
            this.summaryReport = new C1.C1Report.C1Report();
            this.multiFloorReport = new C1.C1Report.C1Report();
            this.summaryPage = new C1.C1Report.C1Report();
            this.rfPlanGenerator = new System.ComponentModel.BackgroundWorker();
            this.progBarReport = new System.Windows.Forms.ProgressBar();
            this.siteSurveyReport = new C1.C1Report.C1Report();
            this.tontoReport = new C1.C1Report.C1Report();
            this.coverageReport = new C1.C1Report.C1Report();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cameraBox = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.camCoverageBox = new System.Windows.Forms.CheckBox();
            this.camInventoryBox = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.camPlacementBox = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.camSummaryPage = new C1.C1Report.C1Report();
            this.camSummaryReport = new C1.C1Report.C1Report();
            this.camPlacementDetail = new C1.C1Report.C1Report();
            this.camreportInventory = new C1.C1Report.C1Report();
            this.livereportHeatmap = new C1.C1Report.C1Report();
            ((System.ComponentModel.ISupportInitialize)(this.deploymentPlacementReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propAnalysisReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceInventoryReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devicePlacementDetailReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoPlacementZonesReport)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.summaryReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiFloorReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siteSurveyReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tontoReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coverageReport)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.camSummaryPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.camSummaryReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.camPlacementDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.camreportInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.livereportHeatmap)).BeginInit();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(518, 513);
            this.closeButton.Name = "button2";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 4;
            this.closeButton.Text = "Cancel";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // generateButton
            // 
            this.generateButton.Location = new System.Drawing.Point(429, 513);
            this.generateButton.Name = "generateButton";
            this.generateButton.Size = new System.Drawing.Size(75, 23);
            this.generateButton.TabIndex = 3;
            this.generateButton.Text = "Generate";
            this.generateButton.UseVisualStyleBackColor = true;
            this.generateButton.Click += new System.EventHandler(this.Template_Build);
            // 
            // deploymentPlacementReport
            // 
            this.deploymentPlacementReport.DisposeC1Document = true;
            this.deploymentPlacementReport.EditContext = null;
            this.deploymentPlacementReport.ReportDefinition = resources.GetString("DeploymentPlacementReport.ReportDefinition");
            this.deploymentPlacementReport.ReportName = "SummaryReportDataTable Report";
            // 
            // propAnalysisReport
            // 
            this.propAnalysisReport.DisposeC1Document = true;
            this.propAnalysisReport.EditContext = null;
            this.propAnalysisReport.ReportDefinition = resources.GetString("PropagationAnalysisReport.ReportDefinition");
            this.propAnalysisReport.ReportName = "SummaryReportDataTable Report";
            // 
            // deviceInventoryReport
            // 
            this.deviceInventoryReport.DisposeC1Document = true;
            this.deviceInventoryReport.EditContext = null;
            this.deviceInventoryReport.ReportDefinition = resources.GetString("DeviceInventoryReport.ReportDefinition");
            this.deviceInventoryReport.ReportName = "theReport";
            // 
            // devicePlacementDetailReport
            // 
            this.devicePlacementDetailReport.DisposeC1Document = true;
            this.devicePlacementDetailReport.EditContext = null;
            this.devicePlacementDetailReport.ReportDefinition = resources.GetString("DevicePlacementDetailReport.ReportDefinition");
            this.devicePlacementDetailReport.ReportName = "TheReport";
            // 
            // autoPlacementZonesReport
            // 
            this.autoPlacementZonesReport.DisposeC1Document = true;
            this.autoPlacementZonesReport.EditContext = null;
            this.autoPlacementZonesReport.ReportDefinition = resources.GetString("AutoPlacementZonesReport.ReportDefinition");
            this.autoPlacementZonesReport.ReportName = "SummaryReportDataTable Report";
            // 
            // deployLabel
            // 
            this.deployLabel.AutoSize = true;
            this.deployLabel.Location = new System.Drawing.Point(51, 56);
            this.deployLabel.Name = "deployLabel";
            this.deployLabel.Size = new System.Drawing.Size(170, 13);
            this.deployLabel.TabIndex = 1;
            this.deployLabel.Text = "Site overview of device placement";
            // 
            // DeployPlacementBox
            // 
            this.DeployPlacementBox.AutoSize = true;
            this.DeployPlacementBox.Checked = true;
            this.DeployPlacementBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DeployPlacementBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeployPlacementBox.Location = new System.Drawing.Point(33, 38);
            this.DeployPlacementBox.Name = "DeployPlacementBox";
            this.DeployPlacementBox.Size = new System.Drawing.Size(155, 17);
            this.DeployPlacementBox.TabIndex = 2;
            this.DeployPlacementBox.Text = "Deployment Placement";
            this.DeployPlacementBox.UseVisualStyleBackColor = true;
            this.DeployPlacementBox.CheckedChanged += new System.EventHandler(this.onTabChecked);
            // 
            // devicePlacementLabel
            // 
            this.devicePlacementLabel.AutoSize = true;
            this.devicePlacementLabel.Location = new System.Drawing.Point(51, 98);
            this.devicePlacementLabel.Name = "devicePlacementLabel";
            this.devicePlacementLabel.Size = new System.Drawing.Size(223, 13);
            this.devicePlacementLabel.TabIndex = 3;
            this.devicePlacementLabel.Text = "Details of device placement and configuration";
            // 
            // DevicePlacementBox
            // 
            this.DevicePlacementBox.AutoSize = true;
            this.DevicePlacementBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DevicePlacementBox.Location = new System.Drawing.Point(33, 80);
            this.DevicePlacementBox.Name = "DevicePlacementBox";
            this.DevicePlacementBox.Size = new System.Drawing.Size(166, 17);
            this.DevicePlacementBox.TabIndex = 4;
            this.DevicePlacementBox.Text = "Device Placement Detail";
            this.DevicePlacementBox.UseVisualStyleBackColor = true;
            this.DevicePlacementBox.CheckedChanged += new System.EventHandler(this.onTabChecked);
            // 
            // deviceInventoryLabel
            // 
            this.deviceInventoryLabel.AutoSize = true;
            this.deviceInventoryLabel.Location = new System.Drawing.Point(51, 141);
            this.deviceInventoryLabel.Name = "deviceInventoryLabel";
            this.deviceInventoryLabel.Size = new System.Drawing.Size(179, 13);
            this.deviceInventoryLabel.TabIndex = 5;
            this.deviceInventoryLabel.Text = "Lists all devices and quantities used ";
            // 
            // DeviceInventoryBox
            // 
            this.DeviceInventoryBox.AutoSize = true;
            this.DeviceInventoryBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInventoryBox.Location = new System.Drawing.Point(33, 123);
            this.DeviceInventoryBox.Name = "DeviceInventoryBox";
            this.DeviceInventoryBox.Size = new System.Drawing.Size(123, 17);
            this.DeviceInventoryBox.TabIndex = 6;
            this.DeviceInventoryBox.Text = "Device Inventory";
            this.DeviceInventoryBox.UseVisualStyleBackColor = true;
            this.DeviceInventoryBox.CheckedChanged += new System.EventHandler(this.onTabChecked);
            // 
            // propAnalysisLabel
            // 
            this.propAnalysisLabel.AutoSize = true;
            this.propAnalysisLabel.Location = new System.Drawing.Point(50, 186);
            this.propAnalysisLabel.Name = "propAnalysisLabel";
            this.propAnalysisLabel.Size = new System.Drawing.Size(182, 13);
            this.propAnalysisLabel.TabIndex = 5;
            this.propAnalysisLabel.Text = "Site overview of propagation analysis";
            // 
            // PropAnalysisBox
            // 
            this.PropAnalysisBox.AutoSize = true;
            this.PropAnalysisBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PropAnalysisBox.Location = new System.Drawing.Point(33, 167);
            this.PropAnalysisBox.Name = "PropAnalysisBox";
            this.PropAnalysisBox.Size = new System.Drawing.Size(144, 17);
            this.PropAnalysisBox.TabIndex = 6;
            this.PropAnalysisBox.Text = "Propagation Analysis";
            this.PropAnalysisBox.UseVisualStyleBackColor = true;
            this.PropAnalysisBox.CheckedChanged += new System.EventHandler(this.onTabChecked);
            // 
            // autoZoneLabel
            // 
            this.autoZoneLabel.AutoSize = true;
            this.autoZoneLabel.Location = new System.Drawing.Point(50, 252);
            this.autoZoneLabel.Name = "autoZoneLabel";
            this.autoZoneLabel.Size = new System.Drawing.Size(230, 13);
            this.autoZoneLabel.TabIndex = 7;
            this.autoZoneLabel.Text = "Details all the defined zones for auto placement";
            // 
            // AutoZonesBox
            // 
            this.AutoZonesBox.AutoSize = true;
            this.AutoZonesBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AutoZonesBox.Location = new System.Drawing.Point(33, 233);
            this.AutoZonesBox.Name = "AutoZonesBox";
            this.AutoZonesBox.Size = new System.Drawing.Size(154, 17);
            this.AutoZonesBox.TabIndex = 8;
            this.AutoZonesBox.Text = "Auto Placement Zones";
            this.AutoZonesBox.UseVisualStyleBackColor = true;
            this.AutoZonesBox.CheckedChanged += new System.EventHandler(this.onTabChecked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbLive);
            this.groupBox1.Controls.Add(this.cboxLiveheatmap);
            this.groupBox1.Controls.Add(this.wifiBox);
            this.groupBox1.Controls.Add(this.btnTest);
            this.groupBox1.Controls.Add(this.ssidLabel);
            this.groupBox1.Controls.Add(this.cboxFreq55);
            this.groupBox1.Controls.Add(this.surveyLabel);
            this.groupBox1.Controls.Add(this.cboxFreq24);
            this.groupBox1.Controls.Add(this.SiteSurveySSIDBox);
            this.groupBox1.Controls.Add(this.SiteSurveyBox);
            this.groupBox1.Controls.Add(this.AutoZonesBox);
            this.groupBox1.Controls.Add(this.autoZoneLabel);
            this.groupBox1.Controls.Add(this.PropAnalysisBox);
            this.groupBox1.Controls.Add(this.propAnalysisLabel);
            this.groupBox1.Controls.Add(this.DeviceInventoryBox);
            this.groupBox1.Controls.Add(this.deviceInventoryLabel);
            this.groupBox1.Controls.Add(this.DevicePlacementBox);
            this.groupBox1.Controls.Add(this.devicePlacementLabel);
            this.groupBox1.Controls.Add(this.DeployPlacementBox);
            this.groupBox1.Controls.Add(this.deployLabel);
            this.groupBox1.Location = new System.Drawing.Point(11, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(297, 466);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Avaliable WiFi Selections";
            // 
            // lbLive
            // 
            this.lbLive.AutoSize = true;
            this.lbLive.Location = new System.Drawing.Point(50, 376);
            this.lbLive.Name = "lbLive";
            this.lbLive.Size = new System.Drawing.Size(239, 13);
            this.lbLive.TabIndex = 16;
            this.lbLive.Text = "Details of real time heatmap from the live services";
            // 
            // cboxLiveheatmap
            // 
            this.cboxLiveheatmap.AutoSize = true;
            this.cboxLiveheatmap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxLiveheatmap.Location = new System.Drawing.Point(33, 356);
            this.cboxLiveheatmap.Name = "cboxLiveheatmap";
            this.cboxLiveheatmap.Size = new System.Drawing.Size(210, 17);
            this.cboxLiveheatmap.TabIndex = 15;
            this.cboxLiveheatmap.Text = "Live Services Realtime Heatmap";
            this.cboxLiveheatmap.UseVisualStyleBackColor = true;
            this.cboxLiveheatmap.CheckedChanged += new System.EventHandler(this.onTabChecked);
            // 
            // wifiBox
            // 
            this.wifiBox.AutoSize = true;
            this.wifiBox.Checked = true;
            this.wifiBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.wifiBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wifiBox.Location = new System.Drawing.Point(6, 20);
            this.wifiBox.Name = "wifiBox";
            this.wifiBox.Size = new System.Drawing.Size(152, 17);
            this.wifiBox.TabIndex = 14;
            this.wifiBox.Text = "WIFI Relation Reports";
            this.wifiBox.UseVisualStyleBackColor = true;
            this.wifiBox.CheckedChanged += new System.EventHandler(this.onMasterTabUnchecked);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(196, 418);
            this.btnTest.Margin = new System.Windows.Forms.Padding(2);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(90, 23);
            this.btnTest.TabIndex = 6;
            this.btnTest.Text = "Select All WIFI";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.WiFiSelect_All);
            // 
            // ssidLabel
            // 
            this.ssidLabel.AutoSize = true;
            this.ssidLabel.Location = new System.Drawing.Point(51, 322);
            this.ssidLabel.Name = "ssidLabel";
            this.ssidLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ssidLabel.Size = new System.Drawing.Size(32, 13);
            this.ssidLabel.TabIndex = 11;
            this.ssidLabel.Text = "SSID";
            this.ssidLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboxFreq55
            // 
            this.cboxFreq55.AutoSize = true;
            this.cboxFreq55.Checked = true;
            this.cboxFreq55.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboxFreq55.Enabled = false;
            this.cboxFreq55.Location = new System.Drawing.Point(134, 205);
            this.cboxFreq55.Margin = new System.Windows.Forms.Padding(2);
            this.cboxFreq55.Name = "cboxFreq55";
            this.cboxFreq55.Size = new System.Drawing.Size(65, 17);
            this.cboxFreq55.TabIndex = 2;
            this.cboxFreq55.Text = "5.5 GHz";
            this.cboxFreq55.UseVisualStyleBackColor = true;
            // 
            // surveyLabel
            // 
            this.surveyLabel.AutoSize = true;
            this.surveyLabel.Location = new System.Drawing.Point(50, 303);
            this.surveyLabel.Name = "surveyLabel";
            this.surveyLabel.Size = new System.Drawing.Size(209, 13);
            this.surveyLabel.TabIndex = 10;
            this.surveyLabel.Text = "Site survey information from specified SSID";
            // 
            // cboxFreq24
            // 
            this.cboxFreq24.AutoSize = true;
            this.cboxFreq24.Checked = true;
            this.cboxFreq24.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboxFreq24.Enabled = false;
            this.cboxFreq24.Location = new System.Drawing.Point(59, 205);
            this.cboxFreq24.Margin = new System.Windows.Forms.Padding(2);
            this.cboxFreq24.Name = "cboxFreq24";
            this.cboxFreq24.Size = new System.Drawing.Size(65, 17);
            this.cboxFreq24.TabIndex = 1;
            this.cboxFreq24.Text = "2.4 GHz";
            this.cboxFreq24.UseVisualStyleBackColor = true;
            // 
            // SiteSurveySSIDBox
            // 
            this.SiteSurveySSIDBox.Enabled = false;
            this.SiteSurveySSIDBox.FormattingEnabled = true;
            this.SiteSurveySSIDBox.Location = new System.Drawing.Point(88, 319);
            this.SiteSurveySSIDBox.Name = "SiteSurveySSIDBox";
            this.SiteSurveySSIDBox.Size = new System.Drawing.Size(198, 21);
            this.SiteSurveySSIDBox.Sorted = true;
            this.SiteSurveySSIDBox.TabIndex = 10;
            // 
            // SiteSurveyBox
            // 
            this.SiteSurveyBox.AutoSize = true;
            this.SiteSurveyBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SiteSurveyBox.Location = new System.Drawing.Point(33, 281);
            this.SiteSurveyBox.Name = "SiteSurveyBox";
            this.SiteSurveyBox.Size = new System.Drawing.Size(91, 17);
            this.SiteSurveyBox.TabIndex = 9;
            this.SiteSurveyBox.Text = "Site Survey";
            this.SiteSurveyBox.UseVisualStyleBackColor = true;
            this.SiteSurveyBox.CheckedChanged += new System.EventHandler(this.onTabChecked);
            // 
            // summaryReport
            // 
            this.summaryReport.DisposeC1Document = true;
            this.summaryReport.EditContext = null;
            this.summaryReport.ReportDefinition = resources.GetString("SummaryReport.ReportDefinition");
            this.summaryReport.ReportName = "SummaryReport";
            // 
            // multiFloorReport
            // 
            this.multiFloorReport.DisposeC1Document = true;
            this.multiFloorReport.EditContext = null;
            this.multiFloorReport.ReportDefinition = resources.GetString("MultiFloorReport.ReportDefinition");
            this.multiFloorReport.ReportName = "MultiFloorReport";
            // 
            // summaryPage
            // 
            this.summaryPage.DisposeC1Document = true;
            this.summaryPage.EditContext = null;
            this.summaryPage.ReportDefinition = resources.GetString("SummaryPage.ReportDefinition");
            this.summaryPage.ReportName = "Summary Page";
            // 
            // rfPlanGenerator
            // 
            this.rfPlanGenerator.WorkerReportsProgress = true;
            this.rfPlanGenerator.DoWork += new System.ComponentModel.DoWorkEventHandler(this.rfPlanGenerator_DoWork);
            this.rfPlanGenerator.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.rfPlanGenerator_ProgressChanged);
            this.rfPlanGenerator.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.rfPlanGenerator_RunWorkerCompleted);
            // 
            // progBarReport
            // 
            this.progBarReport.Location = new System.Drawing.Point(17, 483);
            this.progBarReport.Margin = new System.Windows.Forms.Padding(2);
            this.progBarReport.Name = "progBarReport";
            this.progBarReport.Size = new System.Drawing.Size(579, 24);
            this.progBarReport.TabIndex = 8;
            // 
            // siteSurveyReport
            // 
            this.siteSurveyReport.DisposeC1Document = true;
            this.siteSurveyReport.EditContext = null;
            this.siteSurveyReport.ReportDefinition = resources.GetString("SiteSurveyReport.ReportDefinition");
            this.siteSurveyReport.ReportName = "SiteSurvey Report";
            // 
            // tontoReport
            // 
            this.tontoReport.DisposeC1Document = true;
            this.tontoReport.EditContext = null;
            this.tontoReport.ReportDefinition = resources.GetString("RogueDeviceReport.ReportDefinition");
            this.tontoReport.ReportName = "TheReport";
            // 
            // coverageReport
            // 
            this.coverageReport.DisposeC1Document = true;
            this.coverageReport.EditContext = null;
            this.coverageReport.ReportDefinition = resources.GetString("CameraCoverageReport.ReportDefinition");
            this.coverageReport.ReportName = "CameraCoverage Report";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cameraBox);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.camCoverageBox);
            this.groupBox2.Controls.Add(this.camInventoryBox);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.camPlacementBox);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new System.Drawing.Point(314, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(296, 466);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Avaliable Camera Selections";
            // 
            // cameraBox
            // 
            this.cameraBox.AutoSize = true;
            this.cameraBox.Checked = true;
            this.cameraBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cameraBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cameraBox.Location = new System.Drawing.Point(6, 20);
            this.cameraBox.Name = "cameraBox";
            this.cameraBox.Size = new System.Drawing.Size(72, 17);
            this.cameraBox.TabIndex = 17;
            this.cameraBox.Text = "Camera ";
            this.cameraBox.UseVisualStyleBackColor = true;
            this.cameraBox.CheckedChanged  += new System.EventHandler(this.onCameraTabChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(181, 418);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(101, 23);
            this.button1.TabIndex = 16;
            this.button1.Text = "Select All Camera";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // camCoverageBox
            // 
            this.camCoverageBox.AutoSize = true;
            this.camCoverageBox.Checked = true;
            this.camCoverageBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.camCoverageBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.camCoverageBox.Location = new System.Drawing.Point(29, 50);
            this.camCoverageBox.Name = "camCoverageBox";
            this.camCoverageBox.Size = new System.Drawing.Size(126, 17);
            this.camCoverageBox.TabIndex = 14;
            this.camCoverageBox.Text = "Camera Coverage";
            this.camCoverageBox.UseVisualStyleBackColor = true;
            this.camCoverageBox.CheckedChanged += new System.EventHandler(this.onTabChecked);
            // 
            // camInventoryBox
            // 
            this.camInventoryBox.AutoSize = true;
            this.camInventoryBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.camInventoryBox.Location = new System.Drawing.Point(29, 137);
            this.camInventoryBox.Name = "camInventoryBox";
            this.camInventoryBox.Size = new System.Drawing.Size(129, 17);
            this.camInventoryBox.TabIndex = 6;
            this.camInventoryBox.Text = "Camera  Inventory";
            this.camInventoryBox.UseVisualStyleBackColor = true;
            this.camInventoryBox.CheckedChanged += new System.EventHandler(this.onTabChecked);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(47, 155);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(182, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Lists all cameras and quantities used ";
            // 
            // camPlacementBox
            // 
            this.camPlacementBox.AutoSize = true;
            this.camPlacementBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.camPlacementBox.Location = new System.Drawing.Point(29, 94);
            this.camPlacementBox.Name = "camPlacementBox";
            this.camPlacementBox.Size = new System.Drawing.Size(168, 17);
            this.camPlacementBox.TabIndex = 4;
            this.camPlacementBox.Text = "Camera Placement Detail";
            this.camPlacementBox.UseVisualStyleBackColor = true;
            this.camPlacementBox.CheckedChanged += new System.EventHandler(this.onTabChecked);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(47, 112);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(226, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Details of camera placement and configuration";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(47, 70);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(242, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Site overview of camera placement and coverage";
            // 
            // camSummaryPage
            // 
            this.camSummaryPage.DisposeC1Document = true;
            this.camSummaryPage.EditContext = null;
            this.camSummaryPage.ReportDefinition = resources.GetString("CamSummaryPage.ReportDefinition");
            this.camSummaryPage.ReportName = "Camera Summary Page";
            // 
            // camSummaryReport
            // 
            this.camSummaryReport.DisposeC1Document = true;
            this.camSummaryReport.EditContext = null;
            this.camSummaryReport.ReportDefinition = resources.GetString("CameraPlacementReport.ReportDefinition");
            this.camSummaryReport.ReportName = "CamSummaryReportDataTable Report";
            // 
            // camPlacementDetail
            // 
            this.camPlacementDetail.DisposeC1Document = true;
            this.camPlacementDetail.EditContext = null;
            this.camPlacementDetail.ReportDefinition = resources.GetString("CamPlaceDetailReport.ReportDefinition");
            this.camPlacementDetail.ReportName = "Camera Placement Detail";
            // 
            // camreportInventory
            // 
            this.camreportInventory.DisposeC1Document = true;
            this.camreportInventory.EditContext = null;
            this.camreportInventory.ReportDefinition = resources.GetString("CamInventoryReport.ReportDefinition");
            this.camreportInventory.ReportName = "CamInventoryReport";
            // 
            // livereportHeatmap
            // 
            this.livereportHeatmap.DisposeC1Document = true;
            this.livereportHeatmap.EditContext = null;
            this.livereportHeatmap.ReportDefinition = resources.GetString("LiveServiceHeatMapReport.ReportDefinition");
            this.livereportHeatmap.ReportName = "Live Service HeatMap Report";
            // 
            // ReportSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 545);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.progBarReport);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.generateButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportSelectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BrariVio Reports";
            this.Load += new System.EventHandler(this.ReportSelectionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.deploymentPlacementReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propAnalysisReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceInventoryReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devicePlacementDetailReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoPlacementZonesReport)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.summaryReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiFloorReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siteSurveyReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tontoReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coverageReport)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.camSummaryPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.camSummaryReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.camPlacementDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.camreportInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.livereportHeatmap)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button generateButton;
        private System.Windows.Forms.Button closeButton;
        private C1.C1Report.C1Report deploymentPlacementReport;
        private C1.C1Report.C1Report propAnalysisReport;
        private C1.C1Report.C1Report deviceInventoryReport;
        private C1.C1Report.C1Report devicePlacementDetailReport;
        private C1.C1Report.C1Report autoPlacementZonesReport;
        private System.Windows.Forms.Label deployLabel;
        private System.Windows.Forms.CheckBox DeployPlacementBox;
        private System.Windows.Forms.Label devicePlacementLabel;
        private System.Windows.Forms.CheckBox DevicePlacementBox;
        private System.Windows.Forms.Label deviceInventoryLabel;
        private System.Windows.Forms.CheckBox DeviceInventoryBox;
        private System.Windows.Forms.Label propAnalysisLabel;
        private System.Windows.Forms.CheckBox PropAnalysisBox;
        private System.Windows.Forms.Label autoZoneLabel;
        private System.Windows.Forms.CheckBox AutoZonesBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private C1.C1Report.C1Report summaryReport;
        private System.Windows.Forms.Button btnTest;
        private C1.C1Report.C1Report multiFloorReport;
        private C1.C1Report.C1Report summaryPage;
        private System.ComponentModel.BackgroundWorker rfPlanGenerator;
        private System.Windows.Forms.ProgressBar progBarReport;
        private System.Windows.Forms.CheckBox cboxFreq55;
        private System.Windows.Forms.CheckBox cboxFreq24;
        private System.Windows.Forms.Label surveyLabel;
        private System.Windows.Forms.Label ssidLabel;
        private System.Windows.Forms.ComboBox SiteSurveySSIDBox;
        private System.Windows.Forms.CheckBox SiteSurveyBox;
        private C1.C1Report.C1Report siteSurveyReport;
        private C1.C1Report.C1Report tontoReport;
        private C1.C1Report.C1Report coverageReport;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox camPlacementBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private C1.C1Report.C1Report camSummaryPage;
        private C1.C1Report.C1Report camSummaryReport;
        private C1.C1Report.C1Report camPlacementDetail;
        private C1.C1Report.C1Report camreportInventory;
        private System.Windows.Forms.CheckBox wifiBox;
        private System.Windows.Forms.CheckBox cameraBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox camCoverageBox;
        private System.Windows.Forms.CheckBox camInventoryBox;
        private C1.C1Report.C1Report livereportHeatmap;
        private System.Windows.Forms.Label lbLive;
        private System.Windows.Forms.CheckBox cboxLiveheatmap;
    }
}
