using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using C1.C1Report;
using C1.Win.C1Ribbon;


namespace ZenlaDor
{
    public partial class MainForm : C1.Win.C1Ribbon.C1RibbonForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusBar = new C1.Win.C1Ribbon.C1StatusBar();
            this.resetLayoutButton = new C1.Win.C1Ribbon.RibbonButton();
            this.statusMessage = new UiAppenders.RibbonStatusAppender();
            this.autoFitButton = new C1.Win.C1Ribbon.RibbonButton();
            this.zoomTextLabel = new C1.Win.C1Ribbon.RibbonLabel();
            this.zoomTrackBar = new C1.Win.C1Ribbon.RibbonTrackBar();
            this.ZoomSeparator = new C1.Win.C1Ribbon.RibbonSeparator();
            this.MainRibbon = new C1.Win.C1Ribbon.C1Ribbon();
            this.AppMenu = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.OpenButton = new C1.Win.C1Ribbon.RibbonButton();
            this.btnNewProject = new C1.Win.C1Ribbon.RibbonButton();
            this.SaveAsButton = new C1.Win.C1Ribbon.RibbonButton();
            this.FileSeparator = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnSaveProject = new C1.Win.C1Ribbon.RibbonButton();
            this.btnSaveProjectAs = new C1.Win.C1Ribbon.RibbonButton();
            this.btnExport = new C1.Win.C1Ribbon.RibbonButton();
            this.ExitSeparator = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnCloseProject = new C1.Win.C1Ribbon.RibbonButton();
            this.UndoListItem = new C1.Win.C1Ribbon.RibbonListItem();
            this.RedoButton = new C1.Win.C1Ribbon.RibbonButton();
            this.RedoListItem = new C1.Win.C1Ribbon.RibbonListItem();
            this.CutButton = new C1.Win.C1Ribbon.RibbonButton();
            this.CopyListItem = new C1.Win.C1Ribbon.RibbonListItem();
            this.PasteButton = new C1.Win.C1Ribbon.RibbonButton();
            this.PasteListItem = new C1.Win.C1Ribbon.RibbonListItem();
            this.DeleteButton = new C1.Win.C1Ribbon.RibbonButton();
            this.SelectListItem = new C1.Win.C1Ribbon.RibbonListItem();
            this.EditSeparator = new C1.Win.C1Ribbon.RibbonSeparator();
            this.ZoomListItem = new C1.Win.C1Ribbon.RibbonListItem();
            this.FitButton = new C1.Win.C1Ribbon.RibbonButton();
            this.RogueModeItem = new C1.Win.C1Ribbon.RibbonListItem();
            this.RogueHelpButton = new C1.Win.C1Ribbon.RibbonButton();
            this.SnapModeItem = new C1.Win.C1Ribbon.RibbonListItem();
            this.SnapSettingsButton = new C1.Win.C1Ribbon.RibbonButton();
            this.BottomToolBar = new C1.Win.C1Ribbon.RibbonBottomToolBar();
            this.QuickAccessConfig = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.QuickAccessToolbar = new C1.Win.C1Ribbon.RibbonQat();
            this.floorplanRibbonTab = new C1.Win.C1Ribbon.RibbonTab();
            this.FloorGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.wallsComboBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.AddFloorButton = new C1.Win.C1Ribbon.RibbonButton();
            this.RogueOptionsGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.APCheckBox = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.CameraCheckBox = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.cameraTab = new C1.Win.C1Ribbon.RibbonTab();
            this.RogueGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.cameraGallery = new C1.Win.C1Ribbon.RibbonGallery();
            this.RogueStopButton = new C1.Win.C1Ribbon.RibbonButton();
            this.RogueSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.CamNameButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.CamTypeButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.CamTiltButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.CamDirectionButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.CamHeightButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.CamRatioButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.CamH_ViewAButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.CamV_VAButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.wifiplannerRibbonTab = new C1.Win.C1Ribbon.RibbonTab();
            this.ViewGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.plannerAPGallery = new C1.Win.C1Ribbon.RibbonGallery();
            this.ViewResetButton = new C1.Win.C1Ribbon.RibbonButton();
            this.apTypeComboBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.LiveSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.wifiNameButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.wifiTypeButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.wifiOrientationButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.DirectionButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.wifiRadiosButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ChannelButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ScaleGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ApplicationCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.DeviceCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.autoPlannerZoneBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.ScaleApplyButton = new C1.Win.C1Ribbon.RibbonButton();
            this.autoPlannerShowZonesBox = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.GridGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.GridSnapButton = new C1.Win.C1Ribbon.RibbonButton();

            this.ChannelSettingsGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ChannelApplyButton = new C1.Win.C1Ribbon.RibbonButton();
            this.WifiAPChannelGroup = new C1.Win.C1Ribbon.RibbonGroup();

            this.sitesurveyRibbonTab = new C1.Win.C1Ribbon.RibbonTab();
            this.AnalysisGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.wirelessAdapterBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.waitingTimeBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.ExportReportButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ImportButton = new C1.Win.C1Ribbon.RibbonButton();
            this.RefreshButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ClearButton = new C1.Win.C1Ribbon.RibbonButton();
            this.HelpLinkButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ChannelGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ssidBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.channelBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.macBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.SurveySplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.surveyPointNameButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.surveyPointTimeButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.surveyPointRadiusButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.surveyPathButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.channelCoverageGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ExportCsvButton = new C1.Win.C1Ribbon.RibbonButton();
            this.selectNoneButton = new C1.Win.C1Ribbon.RibbonButton();
            this.PrintLayoutButton = new C1.Win.C1Ribbon.RibbonButton();
            this.liveRibbonTab = new C1.Win.C1Ribbon.RibbonTab();
            this.PlaybackGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.rtPollingIntervalComboBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.PlayButton = new C1.Win.C1Ribbon.RibbonButton();
            this.PauseButton = new C1.Win.C1Ribbon.RibbonButton();
            this.StepForwardButton = new C1.Win.C1Ribbon.RibbonButton();
            this.StepBackButton = new C1.Win.C1Ribbon.RibbonButton();
            this.RewindButton = new C1.Win.C1Ribbon.RibbonButton();
            this.FastForwardButton = new C1.Win.C1Ribbon.RibbonButton();
            this.SurveyStartButton = new C1.Win.C1Ribbon.RibbonButton();
            this.AutoGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.setAPLocationCheckBox = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.ExportSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.liveAPNameButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.liveAPTypeButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.liveAPOrientationButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.liveAPDirectionButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.liveAPPowerButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.liveAPClientsButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.liveAPChannelButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.liveAPWTPButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.SnapGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ThresholdResetButton = new C1.Win.C1Ribbon.RibbonButton();
            this.showRoguesBox = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.ScanSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.liveRogueNameButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.liveRogueMacButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.liveRogueSSIDButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.liveRogueAOUButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.liveRogueLastUpdateButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ExportGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.showAlertZoneBox = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.LiveAPChannelGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.reportsRibbonTab = new C1.Win.C1Ribbon.RibbonTab();
            this.ReplayGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ViewReportsButton = new C1.Win.C1Ribbon.RibbonButton();
            this.displayRibbonTab = new C1.Win.C1Ribbon.RibbonTab();
            this.SettingsGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.contourBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.backgroundOpacityBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.coverageOpacityBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.ModeGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.frequency24Button = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.frequency50Button = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.OverlayGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.metricSignalLevelButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.OverlaySeparator = new C1.Win.C1Ribbon.RibbonSeparator();
            this.metricDataRateButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ht40Button = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ht20Button = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.metricLoctionButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.metricChannelCoverageButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.LegendGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.coverageGradientGallery = new C1.Win.C1Ribbon.RibbonGallery();
            this.absoluteRangeBox = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.cmbBlurFilter = new C1.Win.C1Ribbon.RibbonComboBox();
            this.ToolsGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.displayUnitsComboBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.ToolApplyButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ToolResetButton = new C1.Win.C1Ribbon.RibbonButton();
            this.SignalLevelCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.toolboxDisplayGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.toolboxDisplayCheckBox1 = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.toolboxDisplayCheckBox2 = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.toolboxDisplayCheckBox3 = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.FilterGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.floatingWindowCheckBox = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.LiveOptionsGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.autoCACCheckBox = new C1.Win.C1Ribbon.RibbonCheckBox();

            this.debugRibbonTab = new C1.Win.C1Ribbon.RibbonTab();
            this.ReportGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.PreviewReportButton = new C1.Win.C1Ribbon.RibbonButton();
            this.PrintReportButton = new C1.Win.C1Ribbon.RibbonButton();
            this.RogueScanButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ProjectGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.dbgRegistrationButton = new C1.Win.C1Ribbon.RibbonButton();
            this.OpenProjectButton = new C1.Win.C1Ribbon.RibbonButton();
            this.LiveScanButton = new C1.Win.C1Ribbon.RibbonButton();
            this.DataGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ImportDataButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ExportDataButton = new C1.Win.C1Ribbon.RibbonButton();
            this.WindowGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ShowProjectButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ShowFloorButton = new C1.Win.C1Ribbon.RibbonButton();
            this.SurveyResetButton = new C1.Win.C1Ribbon.RibbonButton();
            this.propagateFactorNumericBox = new C1.Win.C1Ribbon.RibbonNumericBox();
            this.peanutFactorNumericBox = new C1.Win.C1Ribbon.RibbonNumericBox();
            this.peanutRateNumericBox = new C1.Win.C1Ribbon.RibbonNumericBox();
            this.confidenceThresholdNumericBox = new C1.Win.C1Ribbon.RibbonNumericBox();
            this.confidenceExponentNumericBox = new C1.Win.C1Ribbon.RibbonNumericBox();
            this.LoggingGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ZoomFitButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ScanNowButton = new C1.Win.C1Ribbon.RibbonButton();
            this.SurveyGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.StartSurveyButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ThresholdApplyButton = new C1.Win.C1Ribbon.RibbonButton();
            this.GridVisibleCheck = new C1.Win.C1Ribbon.RibbonCheckBox();

            this.TopToolBar = new C1.Win.C1Ribbon.RibbonTopToolBar();
            this.RunScanButton = new C1.Win.C1Ribbon.RibbonButton();
            this.StopScanButton = new C1.Win.C1Ribbon.RibbonButton();
            this.LeftDock = new C1.Win.C1Command.C1CommandDock();
            this.DockTabs = new C1.Win.C1Command.C1DockingTab();
            this.projectTab = new C1.Win.C1Command.C1DockingTabPage();
            this.projectView = new ProjectWindow();
            this.floorTab = new C1.Win.C1Command.C1DockingTabPage();
            this.floorView = new FloorWindow();
            this.dockingTabLeftBottom = new C1.Win.C1Command.C1DockingTab();
            this.propertyTab = new C1.Win.C1Command.C1DockingTabPage();
            this.propertyWindow = new PropertyGridHost.CameraPropertyGrid();
            this.BottomDock = new C1.Win.C1Command.C1CommandDock();
            this.SideDockTabs = new C1.Win.C1Command.C1DockingTab();
            this.LogPage = new C1.Win.C1Command.C1DockingTabPage();
            this.logView = new LogWindow();
            this.rogueTab = new C1.Win.C1Command.C1DockingTabPage();
            this.rogueView = new RogueWindow();
            this.displayPanel = new DisplayPannel();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftDock)).BeginInit();
            this.LeftDock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DockTabs)).BeginInit();
            this.DockTabs.SuspendLayout();
            this.projectTab.SuspendLayout();
            this.floorTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockingTabLeftBottom)).BeginInit();
            this.dockingTabLeftBottom.SuspendLayout();
            this.propertyTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomDock)).BeginInit();
            this.BottomDock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SideDockTabs)).BeginInit();
            this.SideDockTabs.SuspendLayout();
            this.LogPage.SuspendLayout();
            this.rogueTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            this.statusBar.AutoSizeElement = C1.Framework.AutoSizeElement.Height;
            this.statusBar.LeftPaneItems.Add(this.resetLayoutButton);
            this.statusBar.LeftPaneItems.Add(this.statusMessage);
            this.statusBar.Location = new System.Drawing.Point(0, 885);
            this.statusBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.statusBar.Name = "statusBar";

            this.statusBar.RightPaneItems.Add(this.autoFitButton);
            // zoom in and out
            this.statusBar.RightPaneItems.Add(this.zoomTextLabel);
            this.statusBar.RightPaneItems.Add(this.zoomTrackBar);
            this.statusBar.RightPaneItems.Add(this.ZoomSeparator);

            this.statusBar.Size = new System.Drawing.Size(1823, 28);
            // 
            // resetLayoutButton
            // 
            this.resetLayoutButton.Name = "resetLayoutButton";
            this.resetLayoutButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("resetLayoutButton.SmallImage")));
            this.resetLayoutButton.Visible = Properties.Settings.Default.floating_window_enable;
            this.resetLayoutButton.Click += new System.EventHandler(this.OnRefreshRequested);
            // 
            // statusMessage
            // 
            this.statusMessage.MaxTextWidth = 1000;
            this.statusMessage.Name = "statusMessage";
            this.statusMessage.SmallImage = ((System.Drawing.Image)(resources.GetObject("statusMessage.SmallImage")));
            this.statusMessage.Text = "Select a new Project or open an existing one";
            // 
            // autoFitButton
            // 
            this.autoFitButton.Name = "autoFitButton";
            this.autoFitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("autoFitButton.SmallImage")));
            this.autoFitButton.Click += new System.EventHandler(this.zoomFitButton_Click);

            // 
            // zoomTextLabel
            // 
            this.zoomTextLabel.FontPadding = C1.Win.C1Ribbon.FontPadding.Padded;
            this.zoomTextLabel.Name = "zoomTextLabel";
            this.zoomTextLabel.Text = "100%";
            // 
            // zoomTrackBar
            // 
            this.zoomTrackBar.Maximum = 20;
            this.zoomTrackBar.Minimum = 1;
            this.zoomTrackBar.Name = "zoomTrackBar";
            this.zoomTrackBar.StepFrequency = 1;
            this.zoomTrackBar.TickFrequency = 2;
            this.zoomTrackBar.Value = 4;
            this.zoomTrackBar.Width = 200;            

            this.zoomTrackBar.Scroll += new System.EventHandler(this.OnZoomTrackBarChanged);
            // 
            // ribbonSeparator7
            // 
            this.ZoomSeparator.Name = "ribbonSeparator7";
            
            // 
            // c1Ribbon1
            // 
            this.MainRibbon.ApplicationMenuHolder = this.AppMenu;
            this.MainRibbon.AutoSizeElement = C1.Framework.AutoSizeElement.Height;
            this.MainRibbon.BottomToolBarHolder = this.BottomToolBar;
            this.MainRibbon.ConfigToolBarHolder = this.QuickAccessConfig;
            this.MainRibbon.Location = new System.Drawing.Point(0, 0);
            this.MainRibbon.Margin = new System.Windows.Forms.Padding(0);
            this.MainRibbon.Name = "c1Ribbon1";
            this.MainRibbon.QatHolder = this.QuickAccessToolbar;
            this.MainRibbon.Size = new System.Drawing.Size(1823, 192);

            //////Ribbon Items//////

            this.MainRibbon.Tabs.Add(this.floorplanRibbonTab);
            this.MainRibbon.Tabs.Add(this.cameraTab);
            this.MainRibbon.Tabs.Add(this.wifiplannerRibbonTab);
            this.MainRibbon.Tabs.Add(this.sitesurveyRibbonTab);
            this.MainRibbon.Tabs.Add(this.liveRibbonTab);
            this.MainRibbon.Tabs.Add(this.reportsRibbonTab);
            this.MainRibbon.Tabs.Add(this.displayRibbonTab);
            this.MainRibbon.Tabs.Add(this.debugRibbonTab);

            this.MainRibbon.ToolTipSettings.AutomaticDelay = 1000;
            this.MainRibbon.ToolTipSettings.HitTestVisible = true;
            this.MainRibbon.ToolTipSettings.IsBalloon = true;
            this.MainRibbon.ToolTipSettings.ShowAlways = true;
            this.MainRibbon.ToolTipSettings.StripAmpersands = true;
            this.MainRibbon.ToolTipSettings.UseFading = true;
            this.MainRibbon.TopToolBarHolder = this.TopToolBar;

            this.AppMenu.BottomPaneItems.Add(this.OpenButton);
            this.AppMenu.LeftPaneItems.Add(this.btnNewProject);
            this.AppMenu.LeftPaneItems.Add(this.SaveAsButton);
            this.AppMenu.LeftPaneItems.Add(this.FileSeparator);
            this.AppMenu.LeftPaneItems.Add(this.btnSaveProject);
            this.AppMenu.LeftPaneItems.Add(this.btnSaveProjectAs);
            this.AppMenu.LeftPaneItems.Add(this.btnExport);
            this.AppMenu.LeftPaneItems.Add(this.ExitSeparator);
            this.AppMenu.LeftPaneItems.Add(this.btnCloseProject);
            this.AppMenu.Name = "ribbonApplicationMenu";
            this.AppMenu.RightPaneItems.Add(this.UndoListItem);
            this.AppMenu.RightPaneItems.Add(this.RedoListItem);
            this.AppMenu.RightPaneItems.Add(this.CopyListItem);
            this.AppMenu.RightPaneItems.Add(this.PasteListItem);
            this.AppMenu.RightPaneItems.Add(this.SelectListItem);
            this.AppMenu.RightPaneItems.Add(this.ZoomListItem);
            this.AppMenu.RightPaneItems.Add(this.RogueModeItem);
            this.AppMenu.RightPaneItems.Add(this.SnapModeItem);
            this.AppMenu.Win7Look = true;
            
            // 
            // btnExitApp
            // 
            this.OpenButton.Name = "btnExitApp";
            this.OpenButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnExitApp.SmallImage")));
            this.OpenButton.Text = "Exit GaldaviaPlanner";
            this.OpenButton.Click += new System.EventHandler(this.btnExitApp_Click);
            //
            // btnNewProject
            //
            this.btnNewProject.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNewProject.LargeImage")));
            this.btnNewProject.Name = "btnNewProject";
            this.btnNewProject.Text = "New Project...";
            this.btnNewProject.Click += new System.EventHandler(this.newProjectMenuButton_Click);
            // 
            // btnOpenProject
            // 
            this.SaveAsButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOpenProject.LargeImage")));
            this.SaveAsButton.Name = "btnOpenProject";
            this.SaveAsButton.Text = "Open Project...";
            this.SaveAsButton.Click += new System.EventHandler(this.openProjectMenuButton_Click);
            // 
            // ribbonSeparator1
            // 
            this.FileSeparator.Name = "ribbonSeparator1";
            // 
            // btnSaveProject
            // 
            this.btnSaveProject.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveProject.LargeImage")));
            this.btnSaveProject.Name = "btnSaveProject";
            this.btnSaveProject.Text = "Save";
            this.btnSaveProject.Click += new System.EventHandler(this.saveProjectMenuButton_Click);
            // 
            // btnSaveProjectAs
            // 
            this.btnSaveProjectAs.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveProjectAs.LargeImage")));
            this.btnSaveProjectAs.Name = "btnSaveProjectAs";
            this.btnSaveProjectAs.Text = "Save As...";
            this.btnSaveProjectAs.Click += new System.EventHandler(this.saveProjectAsMenuButton_Click);
            // 
            // btnExport
            // 
            this.btnExport.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnExport.LargeImage")));
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "Export...";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ribbonSeparator2
            // 
            this.ExitSeparator.Name = "ribbonSeparator2";
            // 
            // btnCloseProject
            // 
            this.btnCloseProject.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCloseProject.LargeImage")));
            this.btnCloseProject.Name = "btnCloseProject";
            this.btnCloseProject.Text = "Close";
            this.btnCloseProject.Click += new System.EventHandler(this.closeProjectMenuButton_Click);
            // 
            // rlitemUserGuide
            // 
            this.UndoListItem.Items.Add(this.RedoButton);
            this.UndoListItem.Name = "rlitemUserGuide";
            this.UndoListItem.Click += new System.EventHandler(this.OpenWebsite);
            //
            // rbtnUserGuideRight
            //
            this.RedoButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbtnUserGuideRight.LargeImage")));
            this.RedoButton.Name = "rbtnUserGuideRight";
            this.RedoButton.Text = "User Guide";
            // 
            // rlitemQuickStartGuide
            // 
            this.RedoListItem.Items.Add(this.CutButton);
            this.RedoListItem.Name = "rlitemQuickStartGuide";
            this.RedoListItem.Visible = false;
            this.RedoListItem.Click += new System.EventHandler(this.OpenWebsite);
            //
            // rbtnQuickStartGuideRight
            //
            this.CutButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbtnQuickStartGuideRight.LargeImage")));
            this.CutButton.Name = "rbtnQuickStartGuideRight";
            this.CutButton.Text = "Quick Start Guide";
            // 
            // rlitemReleaseNotes
            // 
            this.CopyListItem.Items.Add(this.PasteButton);
            this.CopyListItem.Name = "rlitemReleaseNotes";
            this.CopyListItem.Click += new System.EventHandler(this.OpenWebsite);
            //
            // rbtnReleaseNotesRight
            //
            this.PasteButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbtnReleaseNotesRight.LargeImage")));
            this.PasteButton.Name = "rbtnReleaseNotesRight";
            this.PasteButton.Text = "Release Notes";
            // 
            // rlitemSupportForum
            // 
            this.PasteListItem.Items.Add(this.DeleteButton);
            this.PasteListItem.Name = "rlitemSupportForum";
            this.PasteListItem.Click += new System.EventHandler(this.OpenWebsite);
            //
            // rbtnSupportForumRight
            //
            this.DeleteButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbtnSupportForumRight.LargeImage")));
            this.DeleteButton.Name = "rbtnSupportForumRight";
            this.DeleteButton.Text = "Support Forum";
            //
            // seperator (separator for the list style application menu)
            //
            this.SelectListItem.Items.Add(this.EditSeparator);
            this.SelectListItem.Name = "seperator";
            //
            // ribbonSeparator4
            //
            this.EditSeparator.Name = "ribbonSeparator4";
            // 
            // rlitemLicenseManagement
            // 
            this.ZoomListItem.Items.Add(this.FitButton);
            this.ZoomListItem.Name = "rlitemLicenseManagement";
            this.ZoomListItem.Click += new System.EventHandler(this.licenseManagementButton_Click);
            //
            // rbtnLicenseManagementRight
            //
            this.FitButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbtnLicenseManagementRight.LargeImage")));
            this.FitButton.Name = "rbtnLicenseManagementRight";
            this.FitButton.Text = "License Management";
            // 
            // rlitemCheckForUpdates
            // 
            this.RogueModeItem.Items.Add(this.RogueHelpButton);
            this.RogueModeItem.Name = "rlitemCheckForUpdates";
            this.RogueModeItem.Click += new System.EventHandler(this.OnCheckForUpdates);
            //
            // rbtnCheckForUpdates
            //
            this.RogueHelpButton.Name = "rbtnCheckForUpdates";
            this.RogueHelpButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnCheckForUpdates.SmallImage")));
            this.RogueHelpButton.Text = "Check For Updates";
            // 
            // aboutListItem
            // 
            this.SnapModeItem.Items.Add(this.SnapSettingsButton);
            this.SnapModeItem.Name = "aboutListItem";
            this.SnapModeItem.Click += new System.EventHandler(this.aboutButton_Click);
            //
            // aboutButton
            //
            this.SnapSettingsButton.Name = "aboutButton";
            this.SnapSettingsButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("aboutButton.SmallImage")));
            this.SnapSettingsButton.Text = "About...";
            // 
            // ribbonBottomToolBar1
            // 
            this.BottomToolBar.Name = "ribbonBottomToolBar1";            
            // 
            // ribbonConfigToolBar1
            // 
            this.QuickAccessConfig.Name = "ribbonConfigToolBar1";
            // 
            // ribbonQat1
            // 
            this.QuickAccessToolbar.Name = "ribbonQat1";

            // 
            // floorplanRibbonTab
            // 

            this.floorplanRibbonTab.Color = C1.Win.C1Ribbon.RibbonTabColor.Green;
            this.floorplanRibbonTab.Groups.Add(this.FloorGroup);
            this.floorplanRibbonTab.Groups.Add(this.RogueOptionsGroup);
            this.floorplanRibbonTab.Name = "floorplanRibbonTab";
            this.floorplanRibbonTab.Text = "Floor Plan";
            this.floorplanRibbonTab.ToolTip = "<b>Edit Project Floor Plans</b>";
            this.floorplanRibbonTab.Select += new System.EventHandler(this.OnModeButtonClicked);
            // 
            // ribbonGroup41
            // 

            this.FloorGroup.Items.Add(this.wallsComboBox);
            this.FloorGroup.Items.Add(this.AddFloorButton);
            this.FloorGroup.LauncherToolTip = "Building Material Confiuration";
            this.FloorGroup.Name = "ribbonGroup41";
            this.FloorGroup.Text = "Wall Configuration";
            // 
            // wallsComboBox
            // 
            this.wallsComboBox.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.wallsComboBox.Label = "Wall Type";
            this.wallsComboBox.Name = "wallsComboBox";
            this.wallsComboBox.TextAreaWidth = 150;
            this.wallsComboBox.ToolTip = "<b>Select floorplan wall material to place</b>";
            this.wallsComboBox.SelectedIndexChanged += new System.EventHandler(this.OnWallSelected);
            // 
            // customizeWallTypeButton
            // 
            this.AddFloorButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("customizeWallTypeButton.LargeImage")));
            this.AddFloorButton.Name = "customizeWallTypeButton";
            this.AddFloorButton.Text = "Customize";
            this.AddFloorButton.ToolTip = "<b>Customize wall type</b>";
            this.AddFloorButton.Click += new System.EventHandler(this.OnCustomizeWallType);
            // 
            // dispFloorPlan
            //
            
            this.RogueOptionsGroup.HasLauncherButton = true;
            this.RogueOptionsGroup.Items.Add(this.APCheckBox);
            this.RogueOptionsGroup.Items.Add(this.CameraCheckBox);
            this.RogueOptionsGroup.Name = "dispFloorPlan";
            this.RogueOptionsGroup.Text = "Display Setting";
           
            // 
            // APCheckBox
            // 
            this.APCheckBox.Checked = true;
            this.APCheckBox.Name = "APCheckBox";
            this.APCheckBox.Text = "Access Point";
            this.APCheckBox.ToolTip = "<b>Check to show placed APs</b>";
            this.APCheckBox.CheckedChanged += new System.EventHandler(this.OnShowApToggled);
            // 
            // CameraCheckBox
            // 
            this.CameraCheckBox.Name = "CameraCheckBox";
            this.CameraCheckBox.Text = "Camera";
            this.CameraCheckBox.ToolTip = "<b>Check to show placed cameras</b>";
            this.CameraCheckBox.CheckedChanged += new System.EventHandler(this.OnShowCameraToggled);

            //
            // cameraTab
            // 
            this.cameraTab.Color = C1.Win.C1Ribbon.RibbonTabColor.Purple;
            this.cameraTab.Groups.Add(this.RogueGroup);
            this.cameraTab.Name = "cameraTab";
            this.cameraTab.Text = "GaldaviaCamera";
            this.cameraTab.ToolTip = "<b>Add and Configure Cameras</b>";
            this.cameraTab.Select += new System.EventHandler(this.OnModeButtonClicked);
            // 
            // ribbonGroup3
            // 

            this.RogueGroup.CanBeAddedToQat = false;
            this.RogueGroup.HasLauncherButton = true;
            this.RogueGroup.Items.Add(this.cameraGallery);
            this.RogueGroup.Items.Add(this.RogueSplitButton);
            this.RogueGroup.Name = "ribbonGroup3";
            this.RogueGroup.Text = "Camera Devices";
            // 
            // cameraGallery
            // 
            this.cameraGallery.Font = new System.Drawing.Font("Arial", 6.75F);
            this.cameraGallery.MenuItems.Add(this.RogueStopButton);
            this.cameraGallery.Name = "cameraGallery";
            this.cameraGallery.Text = "Gallery";
            this.cameraGallery.ToolTip = "<b>Choose camera type for manual placement</b>";
            this.cameraGallery.VisibleItems = 4;
            this.cameraGallery.SelectedIndexChanged += new System.EventHandler(this.OnCameraSelected);
            // 
            // btGalleryEditCamera
            // 
            this.RogueStopButton.Name = "btGalleryEditCamera";
            this.RogueStopButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("btGalleryEditCamera.SmallImage")));
            this.RogueStopButton.Text = "Edit Camera Device";
            this.RogueStopButton.Click += new System.EventHandler(this.OnEditCameraClicked);

            // 
            // CamLableButton
            // 
            this.RogueSplitButton.Items.Add(this.CamNameButton);
            this.RogueSplitButton.Items.Add(this.CamTypeButton);
            this.RogueSplitButton.Items.Add(this.CamTiltButton);
            this.RogueSplitButton.Items.Add(this.CamDirectionButton);
            this.RogueSplitButton.Items.Add(this.CamHeightButton);
            this.RogueSplitButton.Items.Add(this.CamRatioButton);
            this.RogueSplitButton.Items.Add(this.CamH_ViewAButton);
            this.RogueSplitButton.Items.Add(this.CamV_VAButton);
            //
            this.RogueSplitButton.Name = "CamLableButton";
            this.RogueSplitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("CamLableButton.SmallImage")));
            this.RogueSplitButton.Text = "Labels";
            this.RogueSplitButton.ToolTip = "Select camera label on floor plan";
            this.RogueSplitButton.Click += new System.EventHandler(this.OnToggleAllButtons);
            this.RogueSplitButton.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);

            //
            // CamNameButton
            //
            this.CamNameButton.Name = "CamNameButton";
            this.CamNameButton.Text = "Name";
            this.CamNameButton.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);
            //
            // CamTypeButton
            //
            this.CamTypeButton.Name = "CamTypeButton";
            this.CamTypeButton.Text = "Model";
            this.CamTypeButton.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);
            //
            // CamTiltButton
            //
            this.CamTiltButton.Name = "CamTiltButton";
            this.CamTiltButton.Text = "Tile Angle";
            this.CamTiltButton.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);
            //
            // CamDirectionButton
            //
            this.CamDirectionButton.Name = "CamDirectionButton";
            this.CamDirectionButton.Text = "Direction";
            this.CamDirectionButton.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);
            //
            // CamHeightButton
            //
            this.CamHeightButton.Name = "CamHeightButton";
            this.CamHeightButton.Text = "Install Height(m)";
            this.CamHeightButton.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);
            //
            // CamRatioButton
            //
            this.CamRatioButton.Name = "CamRatioButton";
            this.CamRatioButton.Text = "Ratio";
            this.CamRatioButton.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);
            //
            // CamH_ViewAButton
            //
            this.CamH_ViewAButton.Name = "CamH_ViewAButton";
            this.CamH_ViewAButton.Text = "H_ViewAngle";
            this.CamH_ViewAButton.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);
            //
            // CamV_VAButton
            //
            this.CamV_VAButton.Name = "CamV_VAButton";
            this.CamV_VAButton.Text = "V_ViewAngle";
            this.CamV_VAButton.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);

            // wifiplannerRibbonTab
            //

            this.wifiplannerRibbonTab.Color = C1.Win.C1Ribbon.RibbonTabColor.OrangeYellow;
            this.wifiplannerRibbonTab.Groups.Add(this.ViewGroup);
            this.wifiplannerRibbonTab.Groups.Add(this.ScaleGroup);
            this.wifiplannerRibbonTab.Groups.Add(this.GridGroup);
            this.wifiplannerRibbonTab.Groups.Add(this.ChannelSettingsGroup);
            this.wifiplannerRibbonTab.Groups.Add(this.WifiAPChannelGroup);

            this.wifiplannerRibbonTab.Name = "wifiplannerRibbonTab";
            this.wifiplannerRibbonTab.Text = "WiFi Planner";
            this.wifiplannerRibbonTab.ToolTip = "<b>Add and Confiure APs</b>";
            this.wifiplannerRibbonTab.Select += new System.EventHandler(this.OnModeButtonClicked);
            // 
            // ribbonGroup8
            // 

            this.ViewGroup.CanBeAddedToQat = false;
            this.ViewGroup.Items.Add(this.plannerAPGallery);
            this.ViewGroup.Items.Add(this.apTypeComboBox);
            this.ViewGroup.Items.Add(this.LiveSplitButton);
            this.ViewGroup.Name = "ribbonGroup8";
            this.ViewGroup.Text = "Wifi Devices";
            // 
            // plannerAPGallery
            // 
            this.plannerAPGallery.Font = new System.Drawing.Font("Arial", 6.75F);
            this.plannerAPGallery.ItemSize = new System.Drawing.Size(85, 60);
            this.plannerAPGallery.MenuItems.Add(this.ViewResetButton);
            this.plannerAPGallery.Name = "plannerAPGallery";
            this.plannerAPGallery.ToolTip = "<b>Choose Wifi AP model for manual placement</b>";
            this.plannerAPGallery.VisibleItems = 4;
            this.plannerAPGallery.SelectedIndexChanged += new System.EventHandler(this.OnApSelected);

            //
            // editAccessPointGalleryButton
            //
            this.ViewResetButton.Name = "editAccessPointGalleryButton";
            this.ViewResetButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("editAccessPointGalleryButton.SmallImage")));
            this.ViewResetButton.Text = "Edit Device";
            this.ViewResetButton.Click += new System.EventHandler(this.apEditButton_Click);

            //
            // apTypeComboBox
            //
            this.apTypeComboBox.Label = "AP Type";
            this.apTypeComboBox.Name = "apTypeComboBox";
            this.apTypeComboBox.TextAreaWidth = 60;
            this.apTypeComboBox.ToolTip = "<b>AP Image icon Categories</b>";
            this.apTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.PopulateApGallery);

            // 
            // wifiLabelsButton
            // 

            this.LiveSplitButton.Items.Add(this.wifiNameButton);
            this.LiveSplitButton.Items.Add(this.wifiTypeButton);
            this.LiveSplitButton.Items.Add(this.wifiOrientationButton);
            this.LiveSplitButton.Items.Add(this.DirectionButton);
            this.LiveSplitButton.Items.Add(this.wifiRadiosButton);
            this.LiveSplitButton.Items.Add(this.ChannelButton);
            this.LiveSplitButton.Name = "wifiLabelsButton";

            this.LiveSplitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("wifiLabelsButton.SmallImage")));
            this.LiveSplitButton.Text = "Labels";
            this.LiveSplitButton.ToolTip = "<b>Check to show AP label option</b>";

            this.wifiNameButton.Name = "wifiNameButton";
            this.wifiNameButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("wifiNameButton.SmallImage")));
            this.wifiNameButton.Text = "Name";
            this.wifiTypeButton.Name = "wifiTypeButton";
            this.wifiTypeButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("wifiTypeButton.SmallImage")));
            this.wifiTypeButton.Text = "Model";
            this.wifiOrientationButton.Name = "wifiOrientationButton";
            this.wifiOrientationButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("wifiOrientationButton.SmallImage")));
            this.wifiOrientationButton.Text = "Orientation";
            this.DirectionButton.Name = "wifiDirectionButton";
            this.DirectionButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("wifiDirectionButton.SmallImage")));
            this.DirectionButton.Text = "Direction";
            this.wifiRadiosButton.Name = "wifiRadiosButton";
            this.wifiRadiosButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("wifiRadiosButton.SmallImage")));
            this.wifiRadiosButton.Text = "Radios";
            this.ChannelButton.Name = "wifiChannelButton";
            this.ChannelButton.Text = "Channel";
            // 
            // ribbonGroup11
            // 

            this.ScaleGroup.CanBeAddedToQat = false;
            this.ScaleGroup.Items.Add(this.ApplicationCombo);
            this.ScaleGroup.Items.Add(this.DeviceCombo);
            this.ScaleGroup.Items.Add(this.autoPlannerZoneBox);
            this.ScaleGroup.Items.Add(this.ScaleApplyButton);
            this.ScaleGroup.Items.Add(this.autoPlannerShowZonesBox);
            this.ScaleGroup.Name = "ribbonGroup11";
            this.ScaleGroup.Text = "Auto Planner Configuration";
            // 
            // autoApplicationComboBox
            // 

            this.ApplicationCombo.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.ApplicationCombo.Label = "Application";
            this.ApplicationCombo.LabelWidth = 55;
            this.ApplicationCombo.Name = "autoApplicationComboBox";
            this.ApplicationCombo.SmallImage = ((System.Drawing.Image)(resources.GetObject("autoApplicationComboBox.SmallImage")));
            this.ApplicationCombo.Text = Properties.Settings.Default.autoplan_application;
            this.ApplicationCombo.TextAreaWidth = 155;
            this.ApplicationCombo.ToolTip = "<b>Select auto planner target application, different application has differnent receiver sensitivity(dBm)!</b>";
            this.ApplicationCombo.SelectedIndexChanged += new System.EventHandler(this.OnApplicationChanged);
            // 
            // autoDeviceComboBox
            // 

            this.DeviceCombo.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.DeviceCombo.GapBeforeTextArea = 18;
            this.DeviceCombo.Label = "Device";
            this.DeviceCombo.LabelWidth = 37;
            this.DeviceCombo.Name = "autoDeviceComboBox";
            this.DeviceCombo.SmallImage = ((System.Drawing.Image)(resources.GetObject("autoDeviceComboBox.SmallImage")));
            this.DeviceCombo.TextAreaWidth = 155;
            this.DeviceCombo.ToolTip = "<b>Select auto planner device to use for auto planning</b>";
            this.DeviceCombo.SelectedIndexChanged += new System.EventHandler(this.OnDeviceChanged);
            //
            // autoPlannerZoneBox
            //
            this.autoPlannerZoneBox.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.autoPlannerZoneBox.Label = "Coverage Zone";
            this.autoPlannerZoneBox.Name = "autoPlannerZoneBox";
            this.autoPlannerZoneBox.Text = Properties.Settings.Default.autoplan_zone;
            this.autoPlannerZoneBox.TextAreaWidth = 155;
            this.autoPlannerZoneBox.ToolTip = "<b>Select coverage zone type</b>";
            this.autoPlannerZoneBox.SelectedIndexChanged += new System.EventHandler(this.OnZoneChanged);

            this.ScaleApplyButton.Name = "autoPlannerAPButton";
            this.ScaleApplyButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("autoPlannerAPButton.SmallImage")));
            this.ScaleApplyButton.Text = "Customize";
            this.ScaleApplyButton.ToolTip = resources.GetString("autoPlannerAPButton.ToolTip");
            this.ScaleApplyButton.Click += new System.EventHandler(this.OpenAutoPlannerConfig);

            this.autoPlannerShowZonesBox.Checked = true;
            this.autoPlannerShowZonesBox.Name = "autoPlannerShowZonesBox";
            this.autoPlannerShowZonesBox.Text = "Show Zones ";
            this.autoPlannerShowZonesBox.ToolTip = "<b>Check to show coverage zone</b>";
            this.autoPlannerShowZonesBox.CheckedChanged += new System.EventHandler(this.OnShowAutoPlanZoneChanged);

            // ribbonGroup71
            //

            this.GridGroup.CanBeAddedToQat = false;
            this.GridGroup.Items.Add(this.GridSnapButton);
            this.GridGroup.Name = "ribbonGroup71";
            this.GridGroup.Text = "Auto Placement";
            //
            // autoGoButton
            //
            this.GridSnapButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("autoGoButton.LargeImage")));
            this.GridSnapButton.Name = "autoGoButton";
            this.GridSnapButton.Text = "Place Access Points!";
            this.GridSnapButton.ToolTip = "<b>Click button to start auto planning</b>";
            this.GridSnapButton.Click += new System.EventHandler(this.RunAutoPlan);


            //
            //
            // autoChannelGroup
            //
            this.ChannelSettingsGroup.CanBeAddedToQat = false;
            this.ChannelSettingsGroup.Items.Add(this.ChannelApplyButton);
            this.ChannelSettingsGroup.Name = "autoChannelGroup";
            this.ChannelSettingsGroup.Text = "Auto Channel";
            //
            // btAutoChannel
            //
            this.ChannelApplyButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("btAutoChannel.LargeImage")));
            this.ChannelApplyButton.Name = "btAutoChannel";
            this.ChannelApplyButton.Text = "Auto Assign Channel";
            this.ChannelApplyButton.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText;
            this.ChannelApplyButton.ToolTip = "<b>First multiselect the Wifi APs (want to assign channel), then click here to start auto assign channel for that selection!</b>";
            this.ChannelApplyButton.Click += new System.EventHandler(this.ApplyChannelPlan);

            this.WifiAPChannelGroup.Name = "WifiAPChannelGroup";
            this.WifiAPChannelGroup.Text = "Wifi Channel Group";
            this.WifiAPChannelGroup.Visible = false;

            // sitesurveyRibbonTab
            // 

            this.sitesurveyRibbonTab.Color = C1.Win.C1Ribbon.RibbonTabColor.Blue;
            this.sitesurveyRibbonTab.Groups.Add(this.AnalysisGroup);
            this.sitesurveyRibbonTab.Groups.Add(this.ChannelGroup);
            this.sitesurveyRibbonTab.Groups.Add(this.channelCoverageGroup);
            this.sitesurveyRibbonTab.Name = "sitesurveyRibbonTab";
            this.sitesurveyRibbonTab.Text = "Site Survey";
            this.sitesurveyRibbonTab.ToolTip = "<b>Perform a Site Survey</b>";
            this.sitesurveyRibbonTab.Select += new System.EventHandler(this.OnModeButtonClicked);
            // 
            // ribbonGroup2
            // 

            this.AnalysisGroup.Items.Add(this.wirelessAdapterBox);
            this.AnalysisGroup.Items.Add(this.waitingTimeBox);
            this.AnalysisGroup.Name = "ribbonGroup2";
            this.AnalysisGroup.Text = "Configuration";
            // 
            // wirelessAdapterBox
            // 

            this.wirelessAdapterBox.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.wirelessAdapterBox.GripHandleVisible = true;
            this.wirelessAdapterBox.Label = "Wireless Adapter";
            this.wirelessAdapterBox.LabelWidth = 111;
            this.wirelessAdapterBox.Name = "wirelessAdapterBox";
            this.wirelessAdapterBox.SmallImage = ((System.Drawing.Image)(resources.GetObject("wirelessAdapterBox.SmallImage")));
            this.wirelessAdapterBox.TextAreaWidth = 200;
            this.wirelessAdapterBox.Visible = false;
            this.wirelessAdapterBox.SelectedIndexChanged += new System.EventHandler(this.OnWlanInterfaceChanged);
            this.wirelessAdapterBox.DropDown += new System.EventHandler(this.OnWlanInterfaceDropDown);

            // 
            // waitingTimeBox
            // 

            this.waitingTimeBox.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.waitingTimeBox.Items.Add(this.ExportReportButton);
            this.waitingTimeBox.Items.Add(this.ImportButton);
            this.waitingTimeBox.Items.Add(this.RefreshButton);
            this.waitingTimeBox.Items.Add(this.ClearButton);
            this.waitingTimeBox.Items.Add(this.HelpLinkButton);
            this.waitingTimeBox.Label = "Waiting Time (sec)";
            this.waitingTimeBox.LabelWidth = 111;
            this.waitingTimeBox.Name = "waitingTimeBox";
            this.waitingTimeBox.SmallImage = ((System.Drawing.Image)(resources.GetObject("waitingTimeBox.SmallImage")));
            this.waitingTimeBox.Text = Properties.Settings.Default.survey_wait_time;
            this.waitingTimeBox.TextAreaWidth = 30;
            this.waitingTimeBox.ToolTip = "<b>Set up  Scanning available networks time selection, more time will detect more networks, suggest: 30 seconds</b>";
            this.waitingTimeBox.SelectedIndexChanged += new System.EventHandler(this.OnWaitTimeChanged);
            // 
            // ribbonButton6
            // 
            this.ExportReportButton.Name = "ribbonButton6";
            this.ExportReportButton.Text = "15";
            // 
            // ribbonButton7
            // 
            this.ImportButton.Name = "ribbonButton7";
            this.ImportButton.Text = "30";
            // 
            // ribbonButton8
            // 
            this.RefreshButton.Name = "ribbonButton8";
            this.RefreshButton.Text = "60";
            // 
            // ribbonButton9
            // 
            this.ClearButton.Name = "ribbonButton9";
            this.ClearButton.Text = "120";
            // 
            // ribbonButton10
            // 
            this.HelpLinkButton.Name = "ribbonButton10";
            this.HelpLinkButton.Text = "300";
            // 
            // ribbonGroup4
            // 

            this.ChannelGroup.Items.Add(this.ssidBox);
            this.ChannelGroup.Items.Add(this.channelBox);
            this.ChannelGroup.Items.Add(this.macBox);
            this.ChannelGroup.Items.Add(this.SurveySplitButton);
            this.ChannelGroup.Name = "ribbonGroup4";
            this.ChannelGroup.Text = "Heatmap Properties";

            // ssidBox
            // 

            this.ssidBox.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.ssidBox.Label = "SSID";
            this.ssidBox.LabelWidth = 70;
            this.ssidBox.Name = "ssidBox";
            this.ssidBox.Text = "(None)";
            this.ssidBox.ToolTip = "<b>Site Survey scanning available networks SSID result, user saw the result based on selected SSID!</b>";
            this.ssidBox.SelectedIndexChanged += new System.EventHandler(this.OnSsidBoxChanged);
            // 
            // channelBox
            // 

            this.channelBox.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.channelBox.Label = "Channel";
            this.channelBox.LabelWidth = 70;
            this.channelBox.Name = "channelBox";
            this.channelBox.Text = "All";
            this.channelBox.ToolTip = "<b>Channel selection: First filter by SSID, then user can select which channel want to show!</b>";
            this.channelBox.SelectedIndexChanged += new System.EventHandler(this.OnSurveyChannelChanged);
            // 
            // macBox
            // 

            this.macBox.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.macBox.Label = "MAC Address";
            this.macBox.LabelWidth = 70;
            this.macBox.Name = "macBox";
            this.macBox.Text = "All";
            this.macBox.ToolTip = "MAC address selection";
            this.macBox.SelectedIndexChanged += new System.EventHandler(this.OnSurveyMacChanged);

            // surveyLabelsButton
            // 

            this.SurveySplitButton.Items.Add(this.surveyPointNameButton);
            this.SurveySplitButton.Items.Add(this.surveyPointTimeButton);
            this.SurveySplitButton.Items.Add(this.surveyPointRadiusButton);
            this.SurveySplitButton.Items.Add(this.surveyPathButton);
            this.SurveySplitButton.Name = "surveyLabelsButton";
            this.SurveySplitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("surveyLabelsButton.SmallImage")));
            this.SurveySplitButton.Text = "Survey Path";
            this.SurveySplitButton.ToolTip = "<b>Survey Path and Point floor setting!</b>";
            this.SurveySplitButton.Click += new System.EventHandler(this.OnToggleButtonsInverted);
            // 
            // surveyPointNameButton
            // 
            this.surveyPointNameButton.Name = "surveyPointNameButton";
            this.surveyPointNameButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("surveyPointNameButton.SmallImage")));
            this.surveyPointNameButton.Text = "Point Name";
            this.surveyPointNameButton.PressedChanged += new System.EventHandler(this.OnRibbonToggleClicked);
            // 
            // surveyPointTimeButton
            // 
            this.surveyPointTimeButton.Name = "surveyPointTimeButton";
            this.surveyPointTimeButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("surveyPointTimeButton.SmallImage")));
            this.surveyPointTimeButton.Text = "Point Time stamp";
            this.surveyPointTimeButton.PressedChanged += new System.EventHandler(this.OnRibbonToggleClicked);
            // 
            // surveyPointRadiusButton
            // 
            this.surveyPointRadiusButton.Name = "surveyPointRadiusButton";
            this.surveyPointRadiusButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("surveyPointRadiusButton.SmallImage")));
            this.surveyPointRadiusButton.Text = "Point Radius";
            this.surveyPointRadiusButton.PressedChanged += new System.EventHandler(this.OnRibbonToggleClicked);
            // 
            // surveyPathButton
            // 
            this.surveyPathButton.Name = "surveyPathButton";
            this.surveyPathButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("surveyPathButton.SmallImage")));
            this.surveyPathButton.Text = "Path Connector";
            this.surveyPathButton.PressedChanged += new System.EventHandler(this.OnRibbonToggleClicked);

            // 
            // channelCoverageGroup
            // 

            this.channelCoverageGroup.Items.Add(this.ExportCsvButton);
            this.channelCoverageGroup.Items.Add(this.selectNoneButton);
            this.channelCoverageGroup.Items.Add(this.PrintLayoutButton);
            this.channelCoverageGroup.Name = "channelCoverageGroup";
            this.channelCoverageGroup.Text = "Channel Coverage";
            this.channelCoverageGroup.Visible = false;

            // ribbonButton1
            // 
            this.ExportCsvButton.Name = "ribbonButton1";
            this.ExportCsvButton.Text = "Select All";
            this.ExportCsvButton.Click += new System.EventHandler(this.OnSelectAllChannelsClicked);
            // 
            // ribbonButton11
            // 
            this.selectNoneButton.Name = "ribbonButton11";
            this.selectNoneButton.Text = "Select None";
            this.selectNoneButton.Click += new System.EventHandler(this.OnClearAllChannelsClicked);
            // 
            // ribbonButton12
            // 
            this.PrintLayoutButton.Enabled = false;
            this.PrintLayoutButton.Name = "ribbonButton12";
            // 
            // liveRibbonTab
            // 

            this.liveRibbonTab.Color = C1.Win.C1Ribbon.RibbonTabColor.Teal;

            this.liveRibbonTab.Groups.Add(this.PlaybackGroup);
            this.liveRibbonTab.Groups.Add(this.AutoGroup);
            this.liveRibbonTab.Groups.Add(this.SnapGroup);
            this.liveRibbonTab.Groups.Add(this.ExportGroup);
            this.liveRibbonTab.Groups.Add(this.LiveAPChannelGroup);

            this.liveRibbonTab.Name = "liveRibbonTab";
            this.liveRibbonTab.Text = "Live Services";
            this.liveRibbonTab.ToolTip = "<b>Access to Live Survey of FG and APs</b>";
            this.liveRibbonTab.Select += new System.EventHandler(this.OnModeButtonClicked);
            // 
            // ribbonGroup161
            // 

            this.PlaybackGroup.Items.Add(this.rtPollingIntervalComboBox);
            this.PlaybackGroup.Items.Add(this.SurveyStartButton);
            
            this.PlaybackGroup.Name = "ribbonGroup161";
            this.PlaybackGroup.Text = "Fortigate";

            this.rtPollingIntervalComboBox.Items.Add(this.PlayButton);
            this.rtPollingIntervalComboBox.Items.Add(this.PauseButton);
            this.rtPollingIntervalComboBox.Items.Add(this.StepForwardButton);
            this.rtPollingIntervalComboBox.Items.Add(this.StepBackButton);
            this.rtPollingIntervalComboBox.Items.Add(this.RewindButton);
            this.rtPollingIntervalComboBox.Items.Add(this.FastForwardButton);
            this.rtPollingIntervalComboBox.Label = "Refresh Interval";
            this.rtPollingIntervalComboBox.LabelWidth = 75;
            this.rtPollingIntervalComboBox.MaxLength = 100;
            this.rtPollingIntervalComboBox.Name = "rtPollingIntervalComboBox";
            this.rtPollingIntervalComboBox.TextAreaWidth = 60;
            this.rtPollingIntervalComboBox.ToolTip = "<b>Set up refresh interval time (minute) for calling GaldaviaGate and refresh live APs, Client and Rogue AP! Suggest longer time (5-15 minutes)</b>";
            this.rtPollingIntervalComboBox.SelectedIndexChanged += new System.EventHandler(this.OnPollingIntervalChanged);

            //
            // ribbonButton22
            //
            this.PlayButton.Name = "ribbonButton22";
            this.PlayButton.Text = "15 Seconds";
            //
            // ribbonButton31
            //
            this.PauseButton.Name = "ribbonButton31";
            this.PauseButton.Text = "30 Seconds";
            //
            // ribbonButton41
            //
            this.StepForwardButton.Name = "ribbonButton41";
            this.StepForwardButton.Text = "1 Minute";
            //
            // ribbonButton51
            //
            this.StepBackButton.Name = "ribbonButton51";
            this.StepBackButton.Text = "2 Minutes";
            //
            // ribbonButton61
            //
            this.RewindButton.Name = "ribbonButton61";
            this.RewindButton.Text = "5 Minutes";
            //
            // ribbonButton71
            //
            this.FastForwardButton.Name = "ribbonButton71";
            this.FastForwardButton.Text = "15 Minutes";

            //
            // generateLiveSurveyButton
            //
            this.SurveyStartButton.Name = "generateLiveSurveyButton";
            this.SurveyStartButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("generateLiveSurveyButton.SmallImage")));
            this.SurveyStartButton.Text = "Generate Live Survey";
            this.SurveyStartButton.ToolTip = "<b>According to Live AP placement to create live AP Survey coverage</b>";
            this.SurveyStartButton.Click += new System.EventHandler(this.OnRefreshSurveyClick);
            // 
            // apGroup
            //
             
            this.AutoGroup.Items.Add(this.setAPLocationCheckBox);
            this.AutoGroup.Items.Add(this.ExportSplitButton);
            this.AutoGroup.Name = "apGroup";
            this.AutoGroup.Text = "Access Points";
            // 
            // setAPLocationCheckBox
            //
            this.setAPLocationCheckBox.Name = "setAPLocationCheckBox";
            this.setAPLocationCheckBox.Text = "Update Location";
            this.setAPLocationCheckBox.CheckedChanged += new System.EventHandler(this.OnApLocationToggled);

            // 
            // liveAPLabelsButton
            // 

            this.ExportSplitButton.Items.Add(this.liveAPNameButton);
            this.ExportSplitButton.Items.Add(this.liveAPTypeButton);
            this.ExportSplitButton.Items.Add(this.liveAPOrientationButton);
            this.ExportSplitButton.Items.Add(this.liveAPDirectionButton);
            this.ExportSplitButton.Items.Add(this.liveAPPowerButton);
            this.ExportSplitButton.Items.Add(this.liveAPClientsButton);
            this.ExportSplitButton.Items.Add(this.liveAPChannelButton);
            this.ExportSplitButton.Items.Add(this.liveAPWTPButton);
            this.ExportSplitButton.Name = "liveAPLabelsButton";
            this.ExportSplitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPLabelsButton.SmallImage")));
            this.ExportSplitButton.Text = "Labels";
            this.ExportSplitButton.ToolTip = "<b>Live AP label selection on floor</b>";
            this.ExportSplitButton.Click += new System.EventHandler(this.ToggleMainRibbonItems);

            // 
            // liveAPNameButton
            // 
            this.liveAPNameButton.Name = "liveAPNameButton";
            this.liveAPNameButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPNameButton.SmallImage")));
            this.liveAPNameButton.Text = "Name";
            this.liveAPNameButton.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveAPTypeButton
            // 
            this.liveAPTypeButton.Name = "liveAPTypeButton";
            this.liveAPTypeButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPTypeButton.SmallImage")));
            this.liveAPTypeButton.Text = "Model";
            this.liveAPTypeButton.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            
            // liveAPOrientationButton
            // 
            this.liveAPOrientationButton.Name = "liveAPOrientationButton";
            this.liveAPOrientationButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPOrientationButton.SmallImage")));
            this.liveAPOrientationButton.Text = "Orientation";
            this.liveAPOrientationButton.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveAPDirectionButton
            // 
            this.liveAPDirectionButton.Name = "liveAPDirectionButton";
            this.liveAPDirectionButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPDirectionButton.SmallImage")));
            this.liveAPDirectionButton.Text = "Direction";
            this.liveAPDirectionButton.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
           
            // liveAPPowerButton
            // 
            this.liveAPPowerButton.Name = "liveAPPowerButton";
            this.liveAPPowerButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPPowerButton.SmallImage")));
            this.liveAPPowerButton.Text = "Power Level";
            this.liveAPPowerButton.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveAPClientsButton
            // 
            this.liveAPClientsButton.Name = "liveAPClientsButton";
            this.liveAPClientsButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPClientsButton.SmallImage")));
            this.liveAPClientsButton.Text = "Connected Clients";
            this.liveAPClientsButton.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveAPChannelButton
            // 
            this.liveAPChannelButton.Name = "liveAPChannelButton";
            this.liveAPChannelButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPChannelButton.SmallImage")));
            this.liveAPChannelButton.Text = "Channel";
            this.liveAPChannelButton.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveAPWTPButton
            //
            this.liveAPWTPButton.Name = "liveAPWTPButton";
            this.liveAPWTPButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPWTPButton.SmallImage")));
            this.liveAPWTPButton.Text = "WTP Identifier";
            this.liveAPWTPButton.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);

            // 
            // roguesGroup
            // 
            this.SnapGroup.Items.Add(this.ThresholdResetButton);
            this.SnapGroup.Items.Add(this.showRoguesBox);
            this.SnapGroup.Items.Add(this.ScanSplitButton);
            this.SnapGroup.Name = "roguesGroup";
            this.SnapGroup.Text = "Rogues";
            this.SnapGroup.Visible = false;

            //
            // showRoguesConfigurationBtn
            //
            this.ThresholdResetButton.Name = "showRoguesConfigurationBtn";
            this.ThresholdResetButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("showRoguesConfigurationBtn.SmallImage")));
            this.ThresholdResetButton.Text = "Configuration";
            this.ThresholdResetButton.Click += new System.EventHandler(this.OpenServiceConfig);
            // 
            // showRoguesBox
            //
            this.showRoguesBox.Checked = true;
            this.showRoguesBox.Name = "showRoguesBox";
            this.showRoguesBox.Text = "Track Location";
            this.showRoguesBox.CheckedChanged += new System.EventHandler(this.OnShowRoguesChanged);

            // 
            // liveRogueLabelsButton
            // 
            this.ScanSplitButton.Items.Add(this.liveRogueNameButton);
            this.ScanSplitButton.Items.Add(this.liveRogueMacButton);
            this.ScanSplitButton.Items.Add(this.liveRogueSSIDButton);
            this.ScanSplitButton.Items.Add(this.liveRogueAOUButton);
            this.ScanSplitButton.Items.Add(this.liveRogueLastUpdateButton);
            this.ScanSplitButton.Name = "liveRogueLabelsButton";
            this.ScanSplitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveRogueLabelsButton.SmallImage")));
            this.ScanSplitButton.Text = "Labels";
            this.ScanSplitButton.Click += new System.EventHandler(this.ssidButton_Click);
            // 
            // liveRogueNameButton
            // 
            this.liveRogueNameButton.Name = "liveRogueNameButton";
            this.liveRogueNameButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveRogueNameButton.SmallImage")));
            this.liveRogueNameButton.Text = "Name";
            this.liveRogueNameButton.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveRogueMacButton
            // 
            this.liveRogueMacButton.Name = "liveRogueMacButton";
            this.liveRogueMacButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveRogueMacButton.SmallImage")));
            this.liveRogueMacButton.Text = "MAC Address";
            this.liveRogueMacButton.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveRogueSSIDButton
            //
            this.liveRogueSSIDButton.Name = "liveRogueSSIDButton";
            this.liveRogueSSIDButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveRogueSSIDButton.SmallImage")));
            this.liveRogueSSIDButton.Text = "SSID";
            this.liveRogueSSIDButton.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveRogueAOUButton
            // 
            this.liveRogueAOUButton.Name = "liveRogueAOUButton";
            this.liveRogueAOUButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveRogueAOUButton.SmallImage")));
            this.liveRogueAOUButton.Text = "AOU";
            this.liveRogueAOUButton.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveRogueLastUpdateButton
            // 
            this.liveRogueLastUpdateButton.Name = "liveRogueLastUpdateButton";
            this.liveRogueLastUpdateButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveRogueLastUpdateButton.SmallImage")));
            this.liveRogueLastUpdateButton.Text = "Last Update";
            this.liveRogueLastUpdateButton.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);

            // 
            // liveDisplayGroup
            // 

            this.ExportGroup.CanBeAddedToQat = false;
            this.ExportGroup.Items.Add(this.showAlertZoneBox);
            this.ExportGroup.Name = "liveDisplayGroup";
            this.ExportGroup.Text = "Display";
            this.ExportGroup.Visible = false;
            // 
            // showAlertZoneBox
            // 
            this.showAlertZoneBox.Checked = true;
            this.showAlertZoneBox.Name = "showAlertZoneBox";
            this.showAlertZoneBox.Text = "Show Alert Zones";
            this.showAlertZoneBox.CheckedChanged += new System.EventHandler(this.OnShowAlertZoneChanged);

            //
            // LiveAPChannelGroup
            //
            this.LiveAPChannelGroup.Name = "LiveAPChannelGroup";
            this.LiveAPChannelGroup.Text = "LiveAP Channel Coverage";
            this.LiveAPChannelGroup.Visible = false;

            // 
            // reportsRibbonTab
            // 
            this.reportsRibbonTab.Color = C1.Win.C1Ribbon.RibbonTabColor.Red;
            this.reportsRibbonTab.Groups.Add(this.ReplayGroup);
            this.reportsRibbonTab.Name = "reportsRibbonTab";
            this.reportsRibbonTab.Text = "Reports";
            this.reportsRibbonTab.ToolTip = "<b>Create and Configure Site Detail Reports</b>";
            // 
            // ribbonGroup6
            // 
            this.ReplayGroup.Items.Add(this.ViewReportsButton);
            this.ReplayGroup.Name = "ribbonGroup6";
            this.ReplayGroup.Text = "Reports";
            // 
            // ViewReportsButton
            // 
            this.ViewReportsButton.Description = "Report which contains all necessary data for deployment";
            this.ViewReportsButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("ViewReportsButton.LargeImage")));
            this.ViewReportsButton.Name = "ViewReportsButton";
            this.ViewReportsButton.Text = "Project Deployment Plan";
            this.ViewReportsButton.ToolTip = "<b>Click to generate reports</b>";
            this.ViewReportsButton.Click += new System.EventHandler(this.reportButton_Click);
            // 
            // displayRibbonTab
            // 
            this.displayRibbonTab.Groups.Add(this.SettingsGroup);
            this.displayRibbonTab.Groups.Add(this.ModeGroup);
            this.displayRibbonTab.Groups.Add(this.OverlayGroup);
            this.displayRibbonTab.Groups.Add(this.LegendGroup);
            this.displayRibbonTab.Groups.Add(this.ToolsGroup);
            this.displayRibbonTab.Groups.Add(this.toolboxDisplayGroup);
            this.displayRibbonTab.Groups.Add(this.FilterGroup);
            this.displayRibbonTab.Groups.Add(this.LiveOptionsGroup);
            this.displayRibbonTab.Name = "displayRibbonTab";
            this.displayRibbonTab.Text = "Display Properties";
            this.displayRibbonTab.ToolTip = "<b>Configure important display options like gradient and units</b>";
            // 
            // ribbonGroup111
            // 
            this.SettingsGroup.CanBeAddedToQat = false;
            this.SettingsGroup.Items.Add(this.contourBox);
            this.SettingsGroup.Items.Add(this.backgroundOpacityBox);
            this.SettingsGroup.Items.Add(this.coverageOpacityBox);
            this.SettingsGroup.Name = "ribbonGroup111";
            this.SettingsGroup.Text = "View";
            // 
            // contourBox
            //
            this.contourBox.AutoCompleteMode = C1.Win.C1Ribbon.ComboBoxAutoCompleteMode.None;
            this.contourBox.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.contourBox.Label = "Contour (dBm)";
            this.contourBox.LabelWidth = 100;
            this.contourBox.MaxLength = 100;
            this.contourBox.Name = "contourBox";
            this.contourBox.TextAreaWidth = 35;
            this.contourBox.ToolTip = "<b>Adjust coverage contour display</b>";
            this.contourBox.SelectedIndexChanged += new System.EventHandler(this.OnContourChanged);
            // 
            // backgroundOpacityBox
            //
            this.backgroundOpacityBox.AutoCompleteMode = C1.Win.C1Ribbon.ComboBoxAutoCompleteMode.None;
            this.backgroundOpacityBox.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.backgroundOpacityBox.Label = "Background Opacity";
            this.backgroundOpacityBox.LabelWidth = 100;
            this.backgroundOpacityBox.MaxLength = 100;
            this.backgroundOpacityBox.Name = "backgroundOpacityBox";
            this.backgroundOpacityBox.TextAreaWidth = 35;
            this.backgroundOpacityBox.ToolTip = "<b>Adjust floorplan background opacity</b>";
            this.backgroundOpacityBox.SelectedIndexChanged += new System.EventHandler(this.OnBackgroundOpacityChanged);
            // 
            // coverageOpacityBox
            //
            this.coverageOpacityBox.AutoCompleteMode = C1.Win.C1Ribbon.ComboBoxAutoCompleteMode.None;
            this.coverageOpacityBox.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.coverageOpacityBox.Label = "Coverage Opacity";
            this.coverageOpacityBox.LabelWidth = 100;
            this.coverageOpacityBox.MaxLength = 100;
            this.coverageOpacityBox.Name = "coverageOpacityBox";
            this.coverageOpacityBox.TextAreaWidth = 35;
            this.coverageOpacityBox.ToolTip = "<b>Adjust AP coverage opacity</b>";
            this.coverageOpacityBox.SelectedIndexChanged += new System.EventHandler(this.OnCoverageOpacityChanged);
            // 
            // ribbonGroup91
            // 
            this.ModeGroup.CanBeAddedToQat = false;
            this.ModeGroup.Items.Add(this.frequency24Button);
            this.ModeGroup.Items.Add(this.frequency50Button);
            this.ModeGroup.Name = "ribbonGroup91";
            this.ModeGroup.Text = "Frequency Band";
            // 
            // frequency24Button
            // 
            this.frequency24Button.LargeImage = ((System.Drawing.Image)(resources.GetObject("frequency24Button.LargeImage")));
            this.frequency24Button.Name = "frequency24Button";
            this.frequency24Button.Pressed = true;
            this.frequency24Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("frequency24Button.SmallImage")));
            this.frequency24Button.Text = "2.4 GHz";
            this.frequency24Button.ToggleGroupName = "Frequency";
            this.frequency24Button.ToolTip = "<b>Show coverage for 2.4 Ghz radio</b>";
            this.frequency24Button.PressedChanged += new System.EventHandler(this.ribbonGallery2_SelectedItemChanged);
            // 
            // frequency50Button
            // 
            this.frequency50Button.LargeImage = ((System.Drawing.Image)(resources.GetObject("frequency50Button.LargeImage")));
            this.frequency50Button.Name = "frequency50Button";
            this.frequency50Button.Text = "5.0 GHz";
            this.frequency50Button.ToggleGroupName = "Frequency";
            this.frequency50Button.ToolTip = "<b>Show coverage for 5.0 Ghz radio</b>";
            // 
            // ribbonGroup101
            // 
            this.OverlayGroup.CanBeAddedToQat = false;
            this.OverlayGroup.Items.Add(this.metricSignalLevelButton);
            this.OverlayGroup.Items.Add(this.OverlaySeparator); 
            this.OverlayGroup.Items.Add(this.metricDataRateButton);
            this.OverlayGroup.Items.Add(this.ht40Button);
            this.OverlayGroup.Items.Add(this.ht20Button);
            this.OverlayGroup.Items.Add(this.metricLoctionButton);
            this.OverlayGroup.Items.Add(this.metricChannelCoverageButton);

            this.OverlayGroup.Name = "ribbonGroup101";
            this.OverlayGroup.Text = "Wifi Coverage Metrics";
            // 
            // metricSignalLevelButton
            // 
            this.metricSignalLevelButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("metricSignalLevelButton.LargeImage")));
            this.metricSignalLevelButton.Name = "metricSignalLevelButton";
            this.metricSignalLevelButton.Pressed = true;
            this.metricSignalLevelButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("metricSignalLevelButton.SmallImage")));
            this.metricSignalLevelButton.Text = "Signal Level";
            this.metricSignalLevelButton.ToggleGroupName = "CoverageMetric";
            this.metricSignalLevelButton.ToolTip = "<b>Show coverage signal level</b>";
            this.metricSignalLevelButton.PressedButtonChanged += new System.EventHandler(this.OnMetricToggled);
            //
            // ribbonSeparator10
            //
            this.OverlaySeparator.HiddenMode = true;
            this.OverlaySeparator.Name = "ribbonSeparator10";
            //
            // metricDataRateButton
            // 
            this.metricDataRateButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("metricDataRateButton.LargeImage")));
            this.metricDataRateButton.Name = "metricDataRateButton";
            this.metricDataRateButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("metricDataRateButton.SmallImage")));
            this.metricDataRateButton.Text = "Data Rate";
            this.metricDataRateButton.ToggleGroupName = "CoverageMetric";
            this.metricDataRateButton.ToolTip = "<b>Show coverage data rates on floor plan for Wifi AP</b>";

            // ht40Button
            // 
            this.ht40Button.Enabled = false;
            this.ht40Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.ht40Button.Name = "ht40Button";
            this.ht40Button.Text = "HT40";
            this.ht40Button.ToggleGroupName = "HTMode";
            this.ht40Button.ToolTip = "<b>802.11n HT40 for 5.0GHz radio</b>";
            this.ht40Button.Click+=new System.EventHandler(this.OnHt40Selected);

            // ht20Button
            // 
            this.ht20Button.Enabled = false;
            this.ht20Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.ht20Button.Name = "ht20Button";
            this.ht20Button.Text = "HT20";
            this.ht20Button.ToggleGroupName = "HTMode";
            this.ht20Button.ToolTip = "<b>802.11n HT20 for 5.0GHz radio</b>";
            this.ht20Button.Click += new System.EventHandler(this.OnHt20Selected);

            // metricLoctionButton
            // 
            this.metricLoctionButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("metricLoctionButton.LargeImage")));
            this.metricLoctionButton.Name = "metricLoctionButton";
            this.metricLoctionButton.Text = "AP Location Readiness";
            this.metricLoctionButton.ToggleGroupName = "CoverageMetric";
            this.metricLoctionButton.ToolTip = "<b>Show ability to calculate number of AP placement for that location: only for wifi planner and Live service</b>";

            // metricChannelCoverageButton
            // 
            this.metricChannelCoverageButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("metricChannelCoverageButton.LargeImage")));
            this.metricChannelCoverageButton.Name = "metricChannelCoverageButton";
            this.metricChannelCoverageButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("metricChannelCoverageButton.SmallImage")));
            this.metricChannelCoverageButton.Text = "Channel Coverage";
            this.metricChannelCoverageButton.ToggleGroupName = "CoverageMetric";
            this.metricChannelCoverageButton.ToolTip = "<b>Show channels coverage on floor plan!</b>";
            
            // 
            // ribbonGroup51
            // 
            this.LegendGroup.CanBeAddedToQat = false;
            this.LegendGroup.Items.Add(this.coverageGradientGallery);
            this.LegendGroup.Items.Add(this.absoluteRangeBox);
            this.LegendGroup.Items.Add(this.cmbBlurFilter);
            this.LegendGroup.Name = "ribbonGroup51";
            this.LegendGroup.Text = "Gradient";
            // 
            // coverageGradientGallery
            // 
            this.coverageGradientGallery.Name = "coverageGradientGallery";
            this.coverageGradientGallery.SmallImage = ((System.Drawing.Image)(resources.GetObject("coverageGradientGallery.SmallImage")));
            this.coverageGradientGallery.ToolTip = "<b>Select coverage display gradient</b>";
            this.coverageGradientGallery.VisibleItems = 4;
            this.coverageGradientGallery.SelectedIndexChanged += new System.EventHandler(this.OnGradientChanged);
            // 
            // absoluteRangeBox
            // 
            this.absoluteRangeBox.Checked = true;
            this.absoluteRangeBox.Name = "absoluteRangeBox";
            this.absoluteRangeBox.Text = "Absolute Range Scale";
            this.absoluteRangeBox.ToolTip = "<b>Use fixed or Min/Max scale</b>";
            this.absoluteRangeBox.CheckedChanged += new System.EventHandler(this.OnAbsoluteScaleChanged);

            // 
            // cmbBlurFilter
            //
            this.cmbBlurFilter.Label = "Blur Filter";
            this.cmbBlurFilter.MaxDropDownItems = 30;
            this.cmbBlurFilter.Name = "cmbBlurFilter";
            this.cmbBlurFilter.Visible = false;
            this.cmbBlurFilter.SelectedIndexChanged += new System.EventHandler(this.OnBlurTypeChanged);

            // 
            // ribbonGroup61
            // 

            this.ToolsGroup.CanBeAddedToQat = false;
            this.ToolsGroup.Items.Add(this.displayUnitsComboBox);
            this.ToolsGroup.Items.Add(this.SignalLevelCombo);
            this.ToolsGroup.Name = "ribbonGroup61";
            this.ToolsGroup.Text = "Settings";
            // 
            // displayUnitsComboBox
            // 
            this.displayUnitsComboBox.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.displayUnitsComboBox.Items.Add(this.ToolApplyButton);
            this.displayUnitsComboBox.Items.Add(this.ToolResetButton);
            this.displayUnitsComboBox.Label = "Display Units";
            this.displayUnitsComboBox.LabelWidth = 90;
            this.displayUnitsComboBox.Name = "displayUnitsComboBox";
            this.displayUnitsComboBox.TextAreaWidth = 40;
            this.displayUnitsComboBox.ToolTip = "<b>Set up floor map display unit: user can select either Metric or English!</b>";
            this.displayUnitsComboBox.SelectedIndexChanged += new System.EventHandler(this.OnDisplayUnitChanged);

            // 
            // ribbonButton2
            // 
            this.ToolApplyButton.Name = "ribbonButton2";
            this.ToolApplyButton.Text = "English";
            // 
            // ribbonButton3
            // 
            this.ToolResetButton.Name = "ribbonButton3";
            this.ToolResetButton.Text = "Metric";
            // 
            // dBmFloorBox
            // 
            this.SignalLevelCombo.AutoCompleteMode = C1.Win.C1Ribbon.ComboBoxAutoCompleteMode.None;
            this.SignalLevelCombo.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.SignalLevelCombo.Label = "Signal Floor (dBm)";
            this.SignalLevelCombo.LabelWidth = 90;
            this.SignalLevelCombo.MaxLength = 100;
            this.SignalLevelCombo.Name = "dBmFloorBox";
            this.SignalLevelCombo.Text = Properties.Settings.Default.display_snr_floor;
            this.SignalLevelCombo.TextAreaWidth = 40;
            this.SignalLevelCombo.ToolTip = "<b>Select the lowest signal strength</b>";
            this.SignalLevelCombo.SelectedIndexChanged += new System.EventHandler(this.OnSnrFloorChanged);

            // 
            // toolboxDisplayGroup
            // 
            this.toolboxDisplayGroup.Items.Add(this.toolboxDisplayCheckBox1);
            this.toolboxDisplayGroup.Items.Add(this.toolboxDisplayCheckBox2);
            this.toolboxDisplayGroup.Items.Add(this.toolboxDisplayCheckBox3);
            this.toolboxDisplayGroup.Name = "toolboxDisplayGroup";
            this.toolboxDisplayGroup.Text = "Toolbox";
            // 
            // toolboxDisplayCheckBox1
            // 
            this.toolboxDisplayCheckBox1.Name = "toolboxDisplayCheckBox1";
            this.toolboxDisplayCheckBox1.Text = "Icon and Text";
            this.toolboxDisplayCheckBox1.ToolTip = "<b>Click to show Icon and Text </b>";
            this.toolboxDisplayCheckBox1.Click += new System.EventHandler(this.ToolboxButton_CheckedChanged);
            // 
            // toolboxDisplayCheckBox2
            // 
            this.toolboxDisplayCheckBox2.Name = "toolboxDisplayCheckBox2";
            this.toolboxDisplayCheckBox2.Text = "Icon only";
            this.toolboxDisplayCheckBox2.ToolTip = "<b>Show Icon only</b>";
            this.toolboxDisplayCheckBox2.Click += new System.EventHandler(this.ToolboxButton_CheckedChanged);
            // 
            // toolboxDisplayCheckBox3
            // 
            this.toolboxDisplayCheckBox3.Name = "toolboxDisplayCheckBox3";
            this.toolboxDisplayCheckBox3.Text = "Text only";
            this.toolboxDisplayCheckBox3.ToolTip = "<b>Show Text only</b>";
            this.toolboxDisplayCheckBox3.Click += new System.EventHandler(this.ToolboxButton_CheckedChanged);

            // 
            // floatingWindowGroup
            // 
            this.FilterGroup.Items.Add(this.floatingWindowCheckBox);
            this.FilterGroup.Name = "floatingWindowGroup";
            this.FilterGroup.Text = "Floating Window";
            //
            // ribbonCheckBox1
            // 
            this.floatingWindowCheckBox.Checked = Properties.Settings.Default.floating_window_enable;
            this.floatingWindowCheckBox.Name = "ribbonCheckBox1";
            this.floatingWindowCheckBox.Text = "Allow floating";
            this.floatingWindowCheckBox.ToolTip = "<b>Allow Log and Rouge Window floating if select this!</b>";
            this.floatingWindowCheckBox.CheckedChanged += new System.EventHandler(this.OnFloatingWindowToggled);

            //
            // autoCacGroup
            // 
            this.LiveOptionsGroup.Items.Add(this.autoCACCheckBox);
            this.LiveOptionsGroup.Name = "autoCacGroup";
            this.LiveOptionsGroup.Text = "Auto Calculate";
            //
            // autoCACCheckBox
            // 
            this.autoCACCheckBox.Checked = true;
            this.autoCACCheckBox.Name = "autoCACCheckBox";
            this.autoCACCheckBox.Text = "Auto Calculate";
            this.autoCACCheckBox.CheckedChanged += new System.EventHandler(this.OnAutoCacChanged);
            
            // 
            // debugRibbonTab
            // 

            this.debugRibbonTab.Groups.Add(this.ReportGroup);
            this.debugRibbonTab.Groups.Add(this.ProjectGroup);
            this.debugRibbonTab.Groups.Add(this.DataGroup);
            this.debugRibbonTab.Groups.Add(this.WindowGroup);
            this.debugRibbonTab.Groups.Add(this.LoggingGroup);
            this.debugRibbonTab.Groups.Add(this.SurveyGroup);

            this.debugRibbonTab.Name = "debugRibbonTab";
            this.debugRibbonTab.Text = "Debug";
            // 
            // ribbonGroup1
            // 
            this.ReportGroup.Items.Add(this.PreviewReportButton);
            this.ReportGroup.Items.Add(this.PrintReportButton);
            this.ReportGroup.Items.Add(this.RogueScanButton);
            this.ReportGroup.Name = "ribbonGroup1";
            this.ReportGroup.Text = "Project";
            //
            // dbgManageProjectButton
            //
            this.PreviewReportButton.Name = "dbgManageProjectButton";
            this.PreviewReportButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("dbgManageProjectButton.SmallImage")));
            this.PreviewReportButton.Text = "Manage Database";
            this.PreviewReportButton.Click += new System.EventHandler(this.OnDebugProjectDbClicked);
            //
            // debugResetAppSettings
            // 
            this.PrintReportButton.Name = "debugResetAppSettings";
            this.PrintReportButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("debugResetAppSettings.SmallImage")));
            this.PrintReportButton.Text = "Reset AppDefualts";
            this.PrintReportButton.Click += new System.EventHandler(this.OnResetSettingsClicked);
            //
            // debugWallScaleButton
            //
            this.RogueScanButton.Name = "debugWallScaleButton";
            this.RogueScanButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("debugWallScaleButton.SmallImage")));
            this.RogueScanButton.Text = "WallScale";
            this.RogueScanButton.Click += new System.EventHandler(this.OnScaleWallsAndPointsClicked);
            // 
            // ribbonGroup18
            //
            this.ProjectGroup.Items.Add(this.dbgRegistrationButton);
            this.ProjectGroup.Items.Add(this.OpenProjectButton);
            this.ProjectGroup.Items.Add(this.LiveScanButton);
            this.ProjectGroup.Name = "ribbonGroup18";
            this.ProjectGroup.Text = "Application";
            // 
            // dbgRegistrationButton
            //
            this.dbgRegistrationButton.Name = "dbgRegistrationButton";
            this.dbgRegistrationButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("dbgRegistrationButton.SmallImage")));
            this.dbgRegistrationButton.Text = "Registration";
            this.dbgRegistrationButton.Click += new System.EventHandler(this.OnRegistrationClicked);
            // 
            // dbgLicenseButton
            // 
            this.OpenProjectButton.Name = "dbgLicenseButton";
            this.OpenProjectButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("dbgLicenseButton.SmallImage")));
            this.OpenProjectButton.Text = "License";
            this.OpenProjectButton.Click += new System.EventHandler(this.OnLicenseInfoClicked);
            // 
            // dbgCheckTimeButton
            // 
            this.LiveScanButton.Name = "dbgCheckTimeButton";
            this.LiveScanButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("dbgCheckTimeButton.SmallImage")));
            this.LiveScanButton.Text = "Time";
            this.LiveScanButton.Click += new System.EventHandler(this.OnFetchServerTimeClicked);
            // 
            // ribbonGroup16
            // 
            this.DataGroup.Items.Add(this.ImportDataButton);
            this.DataGroup.Items.Add(this.ExportDataButton);
            this.DataGroup.Name = "ribbonGroup16";
            this.DataGroup.Text = "Propagation";
            // 
            // dbgAutoplannerButton
            // 
            this.ImportDataButton.Name = "dbgAutoplannerButton";
            this.ImportDataButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("dbgAutoplannerButton.SmallImage")));
            this.ImportDataButton.Text = "Autoplanner";
            this.ImportDataButton.Click += new System.EventHandler(this.OnAutoPlanDebugClicked);
            // 
            // dbgPropCfgButton
            // 
            this.ExportDataButton.Name = "dbgPropCfgButton";
            this.ExportDataButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("dbgPropCfgButton.SmallImage")));
            this.ExportDataButton.Text = "Configuration";
            this.ExportDataButton.Click += new System.EventHandler(this.OnPropConfigClicked);
            // 
            // ribbonGroup19
            // 
            this.WindowGroup.Items.Add(this.ShowProjectButton);
            this.WindowGroup.Items.Add(this.ShowFloorButton);
            this.WindowGroup.Items.Add(this.SurveyResetButton);
            this.WindowGroup.Items.Add(this.propagateFactorNumericBox);
            this.WindowGroup.Items.Add(this.peanutFactorNumericBox);
            this.WindowGroup.Items.Add(this.peanutRateNumericBox);
            this.WindowGroup.Items.Add(this.confidenceThresholdNumericBox);
            this.WindowGroup.Items.Add(this.confidenceExponentNumericBox);

            this.WindowGroup.Name = "ribbonGroup19";
            this.WindowGroup.Text = "Survey";
            // 
            // dbgSurveySampleButton
            // 
            this.ShowProjectButton.Name = "dbgSurveySampleButton";
            this.ShowProjectButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("dbgSurveySampleButton.SmallImage")));
            this.ShowProjectButton.Text = "Sample";
            this.ShowProjectButton.Click += new System.EventHandler(this.OnSurveySampleClicked);
            // 
            // dbgSurveyHeatMapButton
            // 
            this.ShowFloorButton.Name = "dbgSurveyHeatMapButton";
            this.ShowFloorButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("dbgSurveyHeatMapButton.SmallImage")));
            this.ShowFloorButton.Text = "HeatMap";
            this.ShowFloorButton.Click += new System.EventHandler(this.OnGenerateCoverageMapClicked);
            // 
            // dbgSurveyBrowse
            // 
            this.SurveyResetButton.Name = "dbgSurveyBrowse";
            this.SurveyResetButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("dbgSurveyBrowse.SmallImage")));
            this.SurveyResetButton.Text = "Browse";
            this.SurveyResetButton.Click += new System.EventHandler(this.OnSurveyBrowserClicked);
            // 
            // propagateFactorNumericBox
            // 
            this.propagateFactorNumericBox.Label = "Propagate Factor";
            this.propagateFactorNumericBox.Name = "propagateFactorNumericBox";
            this.propagateFactorNumericBox.ValueChanged += new System.EventHandler(this.OnPropagateFactorChanged);
            // 
            // peanutFactorNumericBox
            // 
            this.peanutFactorNumericBox.Label = "Peanut Factor";
            this.peanutFactorNumericBox.Name = "peanutFactorNumericBox";
            this.peanutFactorNumericBox.ValueChanged += new System.EventHandler(this.OnPeanutFactorChanged);
            // 
            // peanutRateNumericBox
            //
            this.peanutRateNumericBox.Label = "Peanut Rate";
            this.peanutRateNumericBox.Name = "peanutRateNumericBox";
            this.peanutRateNumericBox.ValueChanged += new System.EventHandler(this.OnPeanutRateChanged);
            // 
            // confidenceThresholdNumericBox
            //
            this.confidenceThresholdNumericBox.Label = "Confidence Threshold";
            this.confidenceThresholdNumericBox.Name = "confidenceThresholdNumericBox";
            this.confidenceThresholdNumericBox.ValueChanged += new System.EventHandler(this.OnConfidenceThresholdChanged);
            // 
            // confidenceExponentNumericBox
            // 
            this.confidenceExponentNumericBox.Label = "Confidence Exponent";
            this.confidenceExponentNumericBox.Name = "confidenceExponentNumericBox";
            this.confidenceExponentNumericBox.ValueChanged += new System.EventHandler(this.OnConfidenceExponentChanged);
            // 
            // liveRibbonGroup
            // 
            this.LoggingGroup.Items.Add(this.ZoomFitButton);
            this.LoggingGroup.Items.Add(this.ScanNowButton);

            this.LoggingGroup.Name = "liveRibbonGroup";
            this.LoggingGroup.Text = "Live";
            // 
            // dbgHeatMapUpdateButton
            // 
            this.ZoomFitButton.Name = "dbgHeatMapUpdateButton";
            this.ZoomFitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("dbgHeatMapUpdateButton.SmallImage")));
            this.ZoomFitButton.Text = "Update";
            this.ZoomFitButton.Click += new System.EventHandler(this.OnLiveRefreshClicked);
            // 
            // dbgLive2SurveyButton
            // 
            this.ScanNowButton.Name = "dbgLive2SurveyButton";
            this.ScanNowButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("dbgLive2SurveyButton.SmallImage")));
            this.ScanNowButton.Text = "Live2Survey";
            this.ScanNowButton.Click += new System.EventHandler(this.OnFetchSurveyDataClicked);
            // 
            // ribbonGroup17
            // 
            this.SurveyGroup.Items.Add(this.StartSurveyButton);
            this.SurveyGroup.Items.Add(this.ThresholdApplyButton);
            this.SurveyGroup.Items.Add(this.GridVisibleCheck);
            this.SurveyGroup.Name = "ribbonGroup17";
            this.SurveyGroup.Text = "Miscellaneous";
            // 
            // miscRibbonButton
            // 
            this.StartSurveyButton.Name = "miscRibbonButton";
            this.StartSurveyButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("miscRibbonButton.SmallImage")));
            this.StartSurveyButton.Text = "Button";
            this.StartSurveyButton.Click += new System.EventHandler(this.OnDebugSurveyClicked);
            // 
            // dbgApListBtn
            // 
            this.ThresholdApplyButton.Name = "dbgApListBtn";
            this.ThresholdApplyButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("dbgApListBtn.SmallImage")));
            this.ThresholdApplyButton.Text = "AP List";
            this.ThresholdApplyButton.Click += new System.EventHandler(this.OnApListExportClicked);
            //
            // dbgUseFPLocd
            //
            this.GridVisibleCheck.Name = "dbgUseFPLocd";
            this.GridVisibleCheck.Text = "Use FP locd";

            // 
            // ribbonTopToolBar1
            // 
            this.TopToolBar.Name = "ribbonTopToolBar1";
            // 
            // ribbonButton4
            // 
            this.RunScanButton.Name = "ribbonButton4";
            this.RunScanButton.Text = "5";
            // 
            // ribbonButton5
            // 
            this.StopScanButton.Name = "ribbonButton5";
            this.StopScanButton.Text = "10";

            // 
            // commandDockLeft
            // 
            this.LeftDock.AllowFloat = Properties.Settings.Default.floating_window_enable;
            this.LeftDock.Controls.Add(this.DockTabs);
            this.LeftDock.Controls.Add(this.dockingTabLeftBottom);
            this.LeftDock.DataBindings.Add(new System.Windows.Forms.Binding("AllowFloat", global::ZenlaDor.Properties.Settings.Default, "floating_window_enable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LeftDock.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftDock.DockingStyle = C1.Win.C1Command.DockingStyle.Left;
            this.LeftDock.Id = 2;
            this.LeftDock.Location = new System.Drawing.Point(0, 192);
            this.LeftDock.Margin = new System.Windows.Forms.Padding(0);
            this.LeftDock.Name = "commandDockLeft";
            this.LeftDock.Size = new System.Drawing.Size(332, 693);
            // 
            // dockingTabLeftTop
            // 
            this.DockTabs.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.DockTabs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DockTabs.CanAutoHide = true;
            this.DockTabs.Controls.Add(this.projectTab);
            this.DockTabs.Controls.Add(this.floorTab);
            this.DockTabs.Location = new System.Drawing.Point(0, 0);
            this.DockTabs.Margin = new System.Windows.Forms.Padding(0);
            this.DockTabs.Name = "dockingTabLeftTop";
            this.DockTabs.SelectedTabBold = true;
            this.DockTabs.ShowCaption = true;
            this.DockTabs.Size = new System.Drawing.Size(332, 411);
            this.DockTabs.TabIndex = 0;
            this.DockTabs.TabSizeMode = C1.Win.C1Command.TabSizeModeEnum.FitLabels;
            this.DockTabs.TabsSpacing = 5;
            this.DockTabs.TabStyle = C1.Win.C1Command.TabStyleEnum.VisualStudio2013;
            this.DockTabs.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Silver;
            this.DockTabs.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Silver;
            // 
            // projectTab
            // 
            this.projectTab.CaptionVisible = true;
            this.projectTab.Controls.Add(this.projectView);
            this.projectTab.Location = new System.Drawing.Point(0, 0);
            this.projectTab.Margin = new System.Windows.Forms.Padding(0);
            this.projectTab.Name = "projectTab";
            this.projectTab.Size = new System.Drawing.Size(329, 382);
            this.projectTab.TabIndex = 5;
            this.projectTab.Text = "Project";
            this.projectTab.ToolTipText = "Show project information";
            // 
            // projectWindow
            // 
            this.projectView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectView.Location = new System.Drawing.Point(0, 26);
            this.projectView.Margin = new System.Windows.Forms.Padding(0);
            this.projectView.Name = "projectWindow";
            this.projectView.ParentForm = null;
            this.projectView.Size = new System.Drawing.Size(329, 356);
            this.projectView.TabIndex = 0;
            this.projectView.DoubleClickOnFloor += new ProjectWindow.DoubleClickOnFloorHandler(this.SwitchToResultMatrix);
            // 
            // floorTab
            // 
            this.floorTab.CaptionVisible = true;
            this.floorTab.Controls.Add(this.floorView);
            this.floorTab.Location = new System.Drawing.Point(0, 0);
            this.floorTab.Margin = new System.Windows.Forms.Padding(0);
            this.floorTab.Name = "floorTab";
            this.floorTab.Size = new System.Drawing.Size(329, 382);
            this.floorTab.TabIndex = 4;
            this.floorTab.Text = "Floor";
            this.floorTab.ToolTipText = "Show all the floor information";
            // 
            // floorWindow
            // 
            this.floorView.Dock = DockStyle.Fill;
            this.floorView.Location = new Point(0, 26);
            this.floorView.Margin = new Padding(0);
            this.floorView.Name = "floorWindow";
            this.floorView.Size = new Size(329, 356);
            this.floorView.TabIndex = 0;

            // 
            // dockingTabLeftBottom
            // 
            this.dockingTabLeftBottom.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.dockingTabLeftBottom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dockingTabLeftBottom.CanAutoHide = true;
            this.dockingTabLeftBottom.Controls.Add(this.propertyTab);
            this.dockingTabLeftBottom.Location = new System.Drawing.Point(0, 411);
            this.dockingTabLeftBottom.Margin = new System.Windows.Forms.Padding(0);
            this.dockingTabLeftBottom.Name = "dockingTabLeftBottom";
            this.dockingTabLeftBottom.SelectedTabBold = true;

            this.dockingTabLeftBottom.ShowCaption = true;
            this.dockingTabLeftBottom.Size = new System.Drawing.Size(332, 282);
            this.dockingTabLeftBottom.TabIndex = 8;
            this.dockingTabLeftBottom.TabSizeMode = C1.Win.C1Command.TabSizeModeEnum.FitLabels;
            this.dockingTabLeftBottom.TabsSpacing = 5;
            this.dockingTabLeftBottom.TabStyle = C1.Win.C1Command.TabStyleEnum.VisualStudio2013;
            this.dockingTabLeftBottom.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Silver;
            this.dockingTabLeftBottom.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Silver;
            // 
            // propertyTab
            // 
            this.propertyTab.CaptionVisible = true;
            this.propertyTab.Controls.Add(this.propertyWindow);
            this.propertyTab.Location = new System.Drawing.Point(0, 3);
            this.propertyTab.Name = "propertyTab";
            this.propertyTab.Size = new System.Drawing.Size(329, 253);
            this.propertyTab.TabIndex = 1;
            this.propertyTab.Text = "Detail";
            //
            // propertyWindow
            //
            this.propertyWindow.BrowsableProperties = null;
            this.propertyWindow.CategoryForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.propertyWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyWindow.HelpVisible = false;
            this.propertyWindow.HiddenAttributes = null;
            this.propertyWindow.HiddenProperties = null;
            this.propertyWindow.Location = new System.Drawing.Point(0, 26);
            this.propertyWindow.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.propertyWindow.Name = "propertyWindow";
            this.propertyWindow.Size = new System.Drawing.Size(329, 227);
            this.propertyWindow.TabIndex = 3;

            // 
            // commandDockBottom
            // 
            this.BottomDock.AllowFloat = Properties.Settings.Default.floating_window_enable;
            this.BottomDock.Controls.Add(this.SideDockTabs);
            this.BottomDock.DataBindings.Add(new System.Windows.Forms.Binding("AllowFloat", global::ZenlaDor.Properties.Settings.Default, "floating_window_enable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BottomDock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomDock.DockingStyle = C1.Win.C1Command.DockingStyle.Left;
            this.BottomDock.Id = 5;
            this.BottomDock.Location = new System.Drawing.Point(332, 581);
            this.BottomDock.Margin = new System.Windows.Forms.Padding(0);
            this.BottomDock.Name = "commandDockBottom";
            this.BottomDock.Size = new System.Drawing.Size(1491, 304);
            // 
            // dockingTabBottom
            // 
            this.SideDockTabs.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.SideDockTabs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SideDockTabs.CanAutoHide = true;
            this.SideDockTabs.Controls.Add(this.LogPage);
            this.SideDockTabs.Controls.Add(this.rogueTab);
            this.SideDockTabs.Location = new System.Drawing.Point(0, 0);
            this.SideDockTabs.Margin = new System.Windows.Forms.Padding(0);
            this.SideDockTabs.Name = "dockingTabBottom";
            this.SideDockTabs.SelectedIndex = 3;
            this.SideDockTabs.SelectedTabBold = true;
            this.SideDockTabs.ShowCaption = true;
            this.SideDockTabs.ShowToolTips = true;
            this.SideDockTabs.Size = new System.Drawing.Size(1491, 304);
            this.SideDockTabs.TabIndex = 3;
            this.SideDockTabs.TabSizeMode = C1.Win.C1Command.TabSizeModeEnum.FitLabels;
            this.SideDockTabs.TabsSpacing = 5;
            this.SideDockTabs.TabStyle = C1.Win.C1Command.TabStyleEnum.VisualStudio2013;
            this.SideDockTabs.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Silver;
            this.SideDockTabs.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Silver;
            // 
            // logTab
            // 
            this.LogPage.CaptionVisible = true;
            this.LogPage.Controls.Add(this.logView);
            this.LogPage.Location = new System.Drawing.Point(0, 3);
            this.LogPage.Name = "logTab";
            this.LogPage.Size = new System.Drawing.Size(1491, 275);
            this.LogPage.TabIndex = 0;
            this.LogPage.Text = "Log";
            this.LogPage.ToolTipText = "Click Log tab will show log information window!";
            // 
            // logWindow
            //
            this.logView.AutoScroll = true;
            this.logView.AutoSize = true;
            this.logView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logView.Location = new System.Drawing.Point(0, 26);
            this.logView.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.logView.Name = "logWindow";
            this.logView.Size = new System.Drawing.Size(1491, 249);
            this.logView.TabIndex = 0;
            // 
            // rogueTab
            // 
            this.rogueTab.CaptionVisible = true;
            this.rogueTab.Controls.Add(this.rogueView);
            this.rogueTab.Location = new System.Drawing.Point(0, 3);
            this.rogueTab.Name = "rogueTab";
            this.rogueTab.Size = new System.Drawing.Size(1491, 275);
            this.rogueTab.TabIndex = 1;
            this.rogueTab.Text = "Rogue AP";
            this.rogueTab.ToolTipText = "Click Rogue AP Tab will show log information window!";
            // 
            // rogueWindow
            // 
            this.rogueView.AutoScroll = true;
            this.rogueView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rogueView.Location = new System.Drawing.Point(0, 26);
            this.rogueView.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.rogueView.Name = "rogueWindow";
            this.rogueView.Size = new System.Drawing.Size(1491, 249);
            this.rogueView.TabIndex = 0;

            //
            // displayPannel
            //
            this.displayPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.displayPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.displayPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.displayPanel.Location = new System.Drawing.Point(332, 192);
            this.displayPanel.Margin = new System.Windows.Forms.Padding(0);
            this.displayPanel.Mode = DisplayPannel.ModeType.FLOORPLAN;
            this.displayPanel.Name = "displayPannel";
            this.displayPanel.ParentForm1 = null;
            this.displayPanel.Size = new System.Drawing.Size(1491, 389);
            this.displayPanel.TabIndex = 3;
            this.displayPanel.Zoom = 1F;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1823, 913);

            this.Controls.Add(this.displayPanel);
            this.Controls.Add(this.BottomDock);
            this.Controls.Add(this.LeftDock);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.MainRibbon);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::ZenlaDor.Properties.Settings.Default, "mainForm_location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::ZenlaDor.Properties.Settings.Default.mainForm_location;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(261, 174);
            this.Name = "MainForm";
            this.Text = " ";
            this.VisualStyleHolder = C1.Win.C1Ribbon.VisualStyle.Office2007Blue;

            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmClose);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnMainFormClosed);
            this.Shown += new System.EventHandler(this.OnFormShown);
            this.SizeChanged += new System.EventHandler(this.OnMainFormSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftDock)).EndInit();
            this.LeftDock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DockTabs)).EndInit();
            this.DockTabs.ResumeLayout(false);
            this.projectTab.ResumeLayout(false);
            this.floorTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockingTabLeftBottom)).EndInit();
            this.dockingTabLeftBottom.ResumeLayout(false);
            this.propertyTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BottomDock)).EndInit();
            this.BottomDock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SideDockTabs)).EndInit();
            this.SideDockTabs.ResumeLayout(false);
            this.LogPage.ResumeLayout(false);
            this.LogPage.PerformLayout();

            this.rogueTab.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }   

        private C1.Win.C1Ribbon.C1StatusBar statusBar;
        private C1.Win.C1Ribbon.RibbonButton resetLayoutButton;
        private UiAppenders.RibbonStatusAppender statusMessage;
        private C1.Win.C1Ribbon.RibbonButton autoFitButton;
        internal C1.Win.C1Ribbon.RibbonLabel zoomTextLabel;
        internal C1.Win.C1Ribbon.RibbonTrackBar zoomTrackBar;
        private C1.Win.C1Ribbon.RibbonSeparator ZoomSeparator;
        private C1.Win.C1Ribbon.C1Ribbon MainRibbon;
        private C1.Win.C1Ribbon.RibbonApplicationMenu AppMenu;
        private C1.Win.C1Ribbon.RibbonButton OpenButton;
        private C1.Win.C1Ribbon.RibbonButton btnNewProject;
        private C1.Win.C1Ribbon.RibbonButton SaveAsButton;
        private C1.Win.C1Ribbon.RibbonSeparator FileSeparator;
        private C1.Win.C1Ribbon.RibbonButton btnSaveProject;
        private C1.Win.C1Ribbon.RibbonButton btnSaveProjectAs;
        private C1.Win.C1Ribbon.RibbonButton btnExport;
        private C1.Win.C1Ribbon.RibbonSeparator ExitSeparator;
        private C1.Win.C1Ribbon.RibbonButton btnCloseProject;
        private C1.Win.C1Ribbon.RibbonListItem UndoListItem;
        private C1.Win.C1Ribbon.RibbonButton RedoButton;
        private C1.Win.C1Ribbon.RibbonListItem RedoListItem;
        private C1.Win.C1Ribbon.RibbonButton CutButton;
        private C1.Win.C1Ribbon.RibbonListItem CopyListItem;
        private C1.Win.C1Ribbon.RibbonButton PasteButton;
        private C1.Win.C1Ribbon.RibbonListItem PasteListItem;
        private C1.Win.C1Ribbon.RibbonButton DeleteButton;
        private C1.Win.C1Ribbon.RibbonListItem SelectListItem;
        private C1.Win.C1Ribbon.RibbonSeparator EditSeparator;
        private C1.Win.C1Ribbon.RibbonListItem ZoomListItem;
        private C1.Win.C1Ribbon.RibbonButton FitButton;
        private C1.Win.C1Ribbon.RibbonListItem RogueModeItem;
        private C1.Win.C1Ribbon.RibbonButton RogueHelpButton;
        private C1.Win.C1Ribbon.RibbonListItem SnapModeItem;
        private C1.Win.C1Ribbon.RibbonButton SnapSettingsButton;
        private C1.Win.C1Ribbon.RibbonBottomToolBar BottomToolBar;
        private C1.Win.C1Ribbon.RibbonConfigToolBar QuickAccessConfig;
        private C1.Win.C1Ribbon.RibbonQat QuickAccessToolbar;
        private C1.Win.C1Ribbon.RibbonTab floorplanRibbonTab;
        private C1.Win.C1Ribbon.RibbonGroup FloorGroup;
        private C1.Win.C1Ribbon.RibbonComboBox wallsComboBox;
        private C1.Win.C1Ribbon.RibbonButton AddFloorButton;
        private C1.Win.C1Ribbon.RibbonGroup RogueOptionsGroup;
        private C1.Win.C1Ribbon.RibbonCheckBox APCheckBox;
        private C1.Win.C1Ribbon.RibbonCheckBox CameraCheckBox;
        private C1.Win.C1Ribbon.RibbonTab cameraTab;
        private C1.Win.C1Ribbon.RibbonGroup RogueGroup;
        private C1.Win.C1Ribbon.RibbonGallery cameraGallery;
        private C1.Win.C1Ribbon.RibbonButton RogueStopButton;
        private C1.Win.C1Ribbon.RibbonSplitButton RogueSplitButton;
        private C1.Win.C1Ribbon.RibbonToggleButton CamNameButton;
        private C1.Win.C1Ribbon.RibbonToggleButton CamTypeButton;
        private C1.Win.C1Ribbon.RibbonToggleButton CamTiltButton;
        private C1.Win.C1Ribbon.RibbonToggleButton CamDirectionButton;
        private C1.Win.C1Ribbon.RibbonToggleButton CamHeightButton;
        private C1.Win.C1Ribbon.RibbonToggleButton CamRatioButton;
        private C1.Win.C1Ribbon.RibbonToggleButton CamH_ViewAButton;
        private C1.Win.C1Ribbon.RibbonToggleButton CamV_VAButton;
        private C1.Win.C1Ribbon.RibbonTab wifiplannerRibbonTab;
        private C1.Win.C1Ribbon.RibbonGroup ViewGroup;
        private C1.Win.C1Ribbon.RibbonGallery plannerAPGallery;
        private C1.Win.C1Ribbon.RibbonButton ViewResetButton;
        private C1.Win.C1Ribbon.RibbonComboBox apTypeComboBox;
        private C1.Win.C1Ribbon.RibbonSplitButton LiveSplitButton;
        private C1.Win.C1Ribbon.RibbonToggleButton wifiNameButton;
        private C1.Win.C1Ribbon.RibbonToggleButton wifiTypeButton;
        private C1.Win.C1Ribbon.RibbonToggleButton wifiOrientationButton;
        private C1.Win.C1Ribbon.RibbonToggleButton DirectionButton;
        private C1.Win.C1Ribbon.RibbonToggleButton wifiRadiosButton;
        private C1.Win.C1Ribbon.RibbonToggleButton ChannelButton;
        private C1.Win.C1Ribbon.RibbonGroup ScaleGroup;
        private C1.Win.C1Ribbon.RibbonComboBox ApplicationCombo;
        private C1.Win.C1Ribbon.RibbonComboBox DeviceCombo;
        private C1.Win.C1Ribbon.RibbonComboBox autoPlannerZoneBox;
        private C1.Win.C1Ribbon.RibbonButton ScaleApplyButton;
        private C1.Win.C1Ribbon.RibbonCheckBox autoPlannerShowZonesBox;
        private C1.Win.C1Ribbon.RibbonGroup GridGroup;
        private C1.Win.C1Ribbon.RibbonButton GridSnapButton;
        private C1.Win.C1Ribbon.RibbonGroup ChannelSettingsGroup;
        private C1.Win.C1Ribbon.RibbonButton ChannelApplyButton;
        internal C1.Win.C1Ribbon.RibbonGroup WifiAPChannelGroup;
        private C1.Win.C1Ribbon.RibbonTab sitesurveyRibbonTab;
        private C1.Win.C1Ribbon.RibbonGroup AnalysisGroup;
        private C1.Win.C1Ribbon.RibbonComboBox wirelessAdapterBox;
        private C1.Win.C1Ribbon.RibbonComboBox waitingTimeBox;
        private C1.Win.C1Ribbon.RibbonButton ExportReportButton;
        private C1.Win.C1Ribbon.RibbonButton ImportButton;
        private C1.Win.C1Ribbon.RibbonButton RefreshButton;
        private C1.Win.C1Ribbon.RibbonButton ClearButton;
        private C1.Win.C1Ribbon.RibbonButton HelpLinkButton;
        private C1.Win.C1Ribbon.RibbonGroup ChannelGroup;
        internal C1.Win.C1Ribbon.RibbonComboBox ssidBox;
        private C1.Win.C1Ribbon.RibbonComboBox channelBox;
        private C1.Win.C1Ribbon.RibbonComboBox macBox;
        private C1.Win.C1Ribbon.RibbonSplitButton SurveySplitButton;
        private C1.Win.C1Ribbon.RibbonToggleButton surveyPointNameButton;
        private C1.Win.C1Ribbon.RibbonToggleButton surveyPointTimeButton;
        private C1.Win.C1Ribbon.RibbonToggleButton surveyPointRadiusButton;
        private C1.Win.C1Ribbon.RibbonToggleButton surveyPathButton;
        private C1.Win.C1Ribbon.RibbonGroup channelCoverageGroup;
        private C1.Win.C1Ribbon.RibbonButton ExportCsvButton;
        private C1.Win.C1Ribbon.RibbonButton selectNoneButton;
        private C1.Win.C1Ribbon.RibbonButton PrintLayoutButton;
        private C1.Win.C1Ribbon.RibbonTab liveRibbonTab;
        private C1.Win.C1Ribbon.RibbonGroup PlaybackGroup;
        private C1.Win.C1Ribbon.RibbonComboBox rtPollingIntervalComboBox;
        private C1.Win.C1Ribbon.RibbonButton PlayButton;
        private C1.Win.C1Ribbon.RibbonButton PauseButton;
        private C1.Win.C1Ribbon.RibbonButton StepForwardButton;
        private C1.Win.C1Ribbon.RibbonButton StepBackButton;
        private C1.Win.C1Ribbon.RibbonButton RewindButton;
        private C1.Win.C1Ribbon.RibbonButton FastForwardButton;
        private C1.Win.C1Ribbon.RibbonButton SurveyStartButton;
        private C1.Win.C1Ribbon.RibbonGroup AutoGroup;
        private C1.Win.C1Ribbon.RibbonCheckBox setAPLocationCheckBox;
        private C1.Win.C1Ribbon.RibbonSplitButton ExportSplitButton;
        private C1.Win.C1Ribbon.RibbonToggleButton liveAPNameButton;
        private C1.Win.C1Ribbon.RibbonToggleButton liveAPTypeButton;
        private C1.Win.C1Ribbon.RibbonToggleButton liveAPOrientationButton;
        private C1.Win.C1Ribbon.RibbonToggleButton liveAPDirectionButton;
        private C1.Win.C1Ribbon.RibbonToggleButton liveAPPowerButton;
        private C1.Win.C1Ribbon.RibbonToggleButton liveAPClientsButton;
        private C1.Win.C1Ribbon.RibbonToggleButton liveAPChannelButton;
        private C1.Win.C1Ribbon.RibbonToggleButton liveAPWTPButton;
        private C1.Win.C1Ribbon.RibbonGroup SnapGroup;
        private C1.Win.C1Ribbon.RibbonButton ThresholdResetButton;
        private C1.Win.C1Ribbon.RibbonCheckBox showRoguesBox;
        private C1.Win.C1Ribbon.RibbonSplitButton ScanSplitButton;
        private C1.Win.C1Ribbon.RibbonToggleButton liveRogueNameButton;
        private C1.Win.C1Ribbon.RibbonToggleButton liveRogueMacButton;
        private C1.Win.C1Ribbon.RibbonToggleButton liveRogueSSIDButton;
        private C1.Win.C1Ribbon.RibbonToggleButton liveRogueAOUButton;
        private C1.Win.C1Ribbon.RibbonToggleButton liveRogueLastUpdateButton;
        private C1.Win.C1Ribbon.RibbonGroup ExportGroup;
        private C1.Win.C1Ribbon.RibbonCheckBox showAlertZoneBox;
        internal C1.Win.C1Ribbon.RibbonGroup LiveAPChannelGroup;
        private C1.Win.C1Ribbon.RibbonTab reportsRibbonTab;
        private C1.Win.C1Ribbon.RibbonGroup ReplayGroup;
        private C1.Win.C1Ribbon.RibbonButton ViewReportsButton;
        private C1.Win.C1Ribbon.RibbonTab displayRibbonTab;
        private C1.Win.C1Ribbon.RibbonGroup SettingsGroup;
        private C1.Win.C1Ribbon.RibbonComboBox contourBox;
        private C1.Win.C1Ribbon.RibbonComboBox backgroundOpacityBox;
        private C1.Win.C1Ribbon.RibbonComboBox coverageOpacityBox;
        private C1.Win.C1Ribbon.RibbonGroup ModeGroup;
        private C1.Win.C1Ribbon.RibbonToggleButton frequency24Button;
        private C1.Win.C1Ribbon.RibbonToggleButton frequency50Button;
        private C1.Win.C1Ribbon.RibbonGroup OverlayGroup;
        private C1.Win.C1Ribbon.RibbonToggleButton metricSignalLevelButton;
        private C1.Win.C1Ribbon.RibbonSeparator OverlaySeparator;
        private C1.Win.C1Ribbon.RibbonToggleButton metricDataRateButton;
        private C1.Win.C1Ribbon.RibbonToggleButton ht40Button;
        private C1.Win.C1Ribbon.RibbonToggleButton ht20Button;
        private C1.Win.C1Ribbon.RibbonToggleButton metricLoctionButton;
        private C1.Win.C1Ribbon.RibbonToggleButton metricChannelCoverageButton;
        private C1.Win.C1Ribbon.RibbonGroup LegendGroup;
        private C1.Win.C1Ribbon.RibbonGallery coverageGradientGallery;
        private C1.Win.C1Ribbon.RibbonCheckBox absoluteRangeBox;
        private C1.Win.C1Ribbon.RibbonComboBox cmbBlurFilter;
        private C1.Win.C1Ribbon.RibbonGroup ToolsGroup;
        private C1.Win.C1Ribbon.RibbonComboBox displayUnitsComboBox;
        private C1.Win.C1Ribbon.RibbonButton ToolApplyButton;
        private C1.Win.C1Ribbon.RibbonButton ToolResetButton;
        private C1.Win.C1Ribbon.RibbonComboBox SignalLevelCombo;
        private C1.Win.C1Ribbon.RibbonGroup toolboxDisplayGroup;
        private C1.Win.C1Ribbon.RibbonCheckBox toolboxDisplayCheckBox1;
        private C1.Win.C1Ribbon.RibbonCheckBox toolboxDisplayCheckBox2;
        private C1.Win.C1Ribbon.RibbonCheckBox toolboxDisplayCheckBox3;
        private C1.Win.C1Ribbon.RibbonGroup FilterGroup;
        private C1.Win.C1Ribbon.RibbonCheckBox floatingWindowCheckBox;
        private C1.Win.C1Ribbon.RibbonGroup LiveOptionsGroup;
        private C1.Win.C1Ribbon.RibbonCheckBox autoCACCheckBox;
        private C1.Win.C1Ribbon.RibbonTab debugRibbonTab;
        private C1.Win.C1Ribbon.RibbonGroup ReportGroup;
        private C1.Win.C1Ribbon.RibbonButton PreviewReportButton;
        private C1.Win.C1Ribbon.RibbonButton PrintReportButton;
        private C1.Win.C1Ribbon.RibbonButton RogueScanButton;
        private C1.Win.C1Ribbon.RibbonGroup ProjectGroup;
        private C1.Win.C1Ribbon.RibbonButton dbgRegistrationButton;
        private C1.Win.C1Ribbon.RibbonButton OpenProjectButton;
        private C1.Win.C1Ribbon.RibbonButton LiveScanButton;
        private C1.Win.C1Ribbon.RibbonGroup DataGroup;
        private C1.Win.C1Ribbon.RibbonButton ImportDataButton;
        private C1.Win.C1Ribbon.RibbonButton ExportDataButton;
        private C1.Win.C1Ribbon.RibbonGroup WindowGroup;
        private C1.Win.C1Ribbon.RibbonButton ShowProjectButton;
        private C1.Win.C1Ribbon.RibbonButton ShowFloorButton;
        private C1.Win.C1Ribbon.RibbonButton SurveyResetButton;
        private C1.Win.C1Ribbon.RibbonNumericBox propagateFactorNumericBox;
        private C1.Win.C1Ribbon.RibbonNumericBox peanutFactorNumericBox;
        private C1.Win.C1Ribbon.RibbonNumericBox peanutRateNumericBox;
        private C1.Win.C1Ribbon.RibbonNumericBox confidenceThresholdNumericBox;
        private C1.Win.C1Ribbon.RibbonNumericBox confidenceExponentNumericBox;
        private C1.Win.C1Ribbon.RibbonGroup LoggingGroup;
        private C1.Win.C1Ribbon.RibbonButton ZoomFitButton;
        private C1.Win.C1Ribbon.RibbonButton ScanNowButton;
        private C1.Win.C1Ribbon.RibbonGroup SurveyGroup;
        private C1.Win.C1Ribbon.RibbonButton StartSurveyButton;
        private C1.Win.C1Ribbon.RibbonButton ThresholdApplyButton;
        private C1.Win.C1Ribbon.RibbonCheckBox GridVisibleCheck;
        private C1.Win.C1Ribbon.RibbonTopToolBar TopToolBar;
        private C1.Win.C1Ribbon.RibbonButton RunScanButton;
        private C1.Win.C1Ribbon.RibbonButton StopScanButton;
        private C1.Win.C1Command.C1CommandDock LeftDock;
        private C1.Win.C1Command.C1DockingTab DockTabs;
        private C1.Win.C1Command.C1DockingTabPage projectTab;
        private ProjectWindow projectView;
        private C1.Win.C1Command.C1DockingTabPage floorTab;
        private FloorWindow floorView;
        private C1.Win.C1Command.C1DockingTab dockingTabLeftBottom;
        private C1.Win.C1Command.C1DockingTabPage propertyTab;
        private PropertyGridHost.CameraPropertyGrid propertyWindow;
        private C1.Win.C1Command.C1CommandDock BottomDock;
        private C1.Win.C1Command.C1DockingTab SideDockTabs;
        private C1.Win.C1Command.C1DockingTabPage LogPage;
        private LogWindow logView;
        private C1.Win.C1Command.C1DockingTabPage rogueTab;
        private RogueWindow rogueView;
        private DisplayPannel displayPanel;
    }
}
