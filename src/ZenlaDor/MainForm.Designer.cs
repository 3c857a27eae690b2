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
            this.SurveyStopButton = new C1.Win.C1Ribbon.RibbonButton();
            this.statusListener = new UiAppenders.RibbonStatusAppender();
            this.HelpButton = new C1.Win.C1Ribbon.RibbonButton();
            this.zoomTextLabel = new C1.Win.C1Ribbon.RibbonLabel();
            this.zoomTrackBar = new C1.Win.C1Ribbon.RibbonTrackBar();
            this.ZoomSeparator = new C1.Win.C1Ribbon.RibbonSeparator();
            this.MainRibbon = new C1.Win.C1Ribbon.C1Ribbon();
            this.AppMenu = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.OpenButton = new C1.Win.C1Ribbon.RibbonButton();
            this.btnNewProject = new C1.Win.C1Ribbon.RibbonButton();
            this.SaveAsButton = new C1.Win.C1Ribbon.RibbonButton();
            this.FileSeparator = new C1.Win.C1Ribbon.RibbonSeparator();
            this.PrintButton = new C1.Win.C1Ribbon.RibbonButton();
            this.PrintPreviewButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ExitButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ExitSeparator = new C1.Win.C1Ribbon.RibbonSeparator();
            this.UndoButton = new C1.Win.C1Ribbon.RibbonButton();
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
            this.HomeTab = new C1.Win.C1Ribbon.RibbonTab();
            this.FloorGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.FloorCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.AddFloorButton = new C1.Win.C1Ribbon.RibbonButton();
            this.RogueOptionsGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.RogueEnabledCheck = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.RogueAutoCheck = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.RogueTab = new C1.Win.C1Ribbon.RibbonTab();
            this.RogueGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.RogueGallery = new C1.Win.C1Ribbon.RibbonGallery();
            this.RogueStopButton = new C1.Win.C1Ribbon.RibbonButton();
            this.RogueSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.RogueShowToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.RogueLockToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.RogueHideToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.RogueAlertToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.RogueTrackToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.RogueMuteToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.RogueFilterToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.RogueNotifyToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ViewTab = new C1.Win.C1Ribbon.RibbonTab();
            this.ViewGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ViewGallery = new C1.Win.C1Ribbon.RibbonGallery();
            this.ViewResetButton = new C1.Win.C1Ribbon.RibbonButton();
            this.labelApType = new C1.Win.C1Ribbon.RibbonComboBox();
            this.LiveSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.LiveShowToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.LiveLockToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.LiveHideToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.DirectionButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.LiveTrackToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ChannelButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ScaleGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ApplicationCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.DeviceCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.GridCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.ScaleApplyButton = new C1.Win.C1Ribbon.RibbonButton();
            this.AutoLoadCheck = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.GridGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.GridSnapButton = new C1.Win.C1Ribbon.RibbonButton();

            this.ChannelSettingsGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ChannelApplyButton = new C1.Win.C1Ribbon.RibbonButton();
            this.WifiAPChannelGroup = new C1.Win.C1Ribbon.RibbonGroup();

            this.AnalysisTab = new C1.Win.C1Ribbon.RibbonTab();
            this.AnalysisGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ChannelWidthCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.TxPowerCombo = new C1.Win.C1Ribbon.RibbonComboBox();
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
            this.SurveyShowToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.SurveyClearToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.SurveyRecordToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ExtraGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ExportCsvButton = new C1.Win.C1Ribbon.RibbonButton();
            this.selectNoneButton = new C1.Win.C1Ribbon.RibbonButton();
            this.PrintLayoutButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ChannelTab = new C1.Win.C1Ribbon.RibbonTab();
            this.PlaybackGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.PlaybackSpeedCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.PlayButton = new C1.Win.C1Ribbon.RibbonButton();
            this.PauseButton = new C1.Win.C1Ribbon.RibbonButton();
            this.StepForwardButton = new C1.Win.C1Ribbon.RibbonButton();
            this.StepBackButton = new C1.Win.C1Ribbon.RibbonButton();
            this.RewindButton = new C1.Win.C1Ribbon.RibbonButton();
            this.FastForwardButton = new C1.Win.C1Ribbon.RibbonButton();
            this.SurveyStartButton = new C1.Win.C1Ribbon.RibbonButton();
            this.AutoGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.SnapToWallsCheck = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.ExportSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.ShowMarkersToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ShowPathsToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ShowPointsToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ShowNoiseToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ShowSignalToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ShowNamesToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ShowRssiToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ShowChannelToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.SnapGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ThresholdResetButton = new C1.Win.C1Ribbon.RibbonButton();
            this.LogEnabledCheck = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.ScanSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.ShowGuidesToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.liveRogueMacButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ShowRangeToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ScanToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.SurveyPauseToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ExportGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.AutoSaveCheck = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.LiveAPChannelGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ToolsTab = new C1.Win.C1Ribbon.RibbonTab();
            this.ReplayGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ViewReportsButton = new C1.Win.C1Ribbon.RibbonButton();
            this.SettingsTab = new C1.Win.C1Ribbon.RibbonTab();
            this.SettingsGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.RegulatoryDomainCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.CountryCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.BandCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.ModeGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ShowGridToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ShowLabelsToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.OverlayGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ShowHeatmapToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.OverlaySeparator = new C1.Win.C1Ribbon.RibbonSeparator();
            this.ShowWallsToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ShowAntennasToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ShowCoverageToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.LiveScanToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.FilterInvertToggle = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.LegendGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.LegendGallery = new C1.Win.C1Ribbon.RibbonGallery();
            this.AutoScaleCheck = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.LiveBandCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.ToolsGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ToolCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.ToolApplyButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ToolResetButton = new C1.Win.C1Ribbon.RibbonButton();
            this.SignalLevelCombo = new C1.Win.C1Ribbon.RibbonComboBox();
            this.ThresholdGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ThresholdEnabledCheck = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.ThresholdAutoCheck = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.ThresholdShowCheck = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.FilterGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.floatingWindowCheckBox = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.LiveOptionsGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.LiveAutoCheck = new C1.Win.C1Ribbon.RibbonCheckBox();

            this.ReportTab = new C1.Win.C1Ribbon.RibbonTab();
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
            this.MinRssiBox = new C1.Win.C1Ribbon.RibbonNumericBox();
            this.MaxRssiBox = new C1.Win.C1Ribbon.RibbonNumericBox();
            this.MaxSnrBox = new C1.Win.C1Ribbon.RibbonNumericBox();
            this.NoiseFloorBox = new C1.Win.C1Ribbon.RibbonNumericBox();
            this.MinSnrBox = new C1.Win.C1Ribbon.RibbonNumericBox();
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
            this.FloorPage = new C1.Win.C1Command.C1DockingTabPage();
            this.projectView = new ProjectWindow();
            this.DisplayPage = new C1.Win.C1Command.C1DockingTabPage();
            this.floorView = new FloorWindow();
            this.SurveyDockTab = new C1.Win.C1Command.C1DockingTab();
            this.propertyTab = new C1.Win.C1Command.C1DockingTabPage();
            this.activeSurvey = new PropertyGridHost.CameraPropertyGrid();
            this.BottomDock = new C1.Win.C1Command.C1CommandDock();
            this.SideDockTabs = new C1.Win.C1Command.C1DockingTab();
            this.LogPage = new C1.Win.C1Command.C1DockingTabPage();
            this.logView = new LogWindow();
            this.logPage = new C1.Win.C1Command.C1DockingTabPage();
            this.rogueView = new RogueWindow();
            this.displayPanel = new DisplayPannel();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftDock)).BeginInit();
            this.LeftDock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DockTabs)).BeginInit();
            this.DockTabs.SuspendLayout();
            this.FloorPage.SuspendLayout();
            this.DisplayPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SurveyDockTab)).BeginInit();
            this.SurveyDockTab.SuspendLayout();
            this.propertyTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomDock)).BeginInit();
            this.BottomDock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SideDockTabs)).BeginInit();
            this.SideDockTabs.SuspendLayout();
            this.LogPage.SuspendLayout();
            this.logPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            this.statusBar.AutoSizeElement = C1.Framework.AutoSizeElement.Height;
            this.statusBar.LeftPaneItems.Add(this.SurveyStopButton);
            this.statusBar.LeftPaneItems.Add(this.statusListener);
            this.statusBar.Location = new System.Drawing.Point(0, 885);
            this.statusBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.statusBar.Name = "statusBar";

            this.statusBar.RightPaneItems.Add(this.HelpButton);
            // zoom in and out
            this.statusBar.RightPaneItems.Add(this.zoomTextLabel);
            this.statusBar.RightPaneItems.Add(this.zoomTrackBar);
            this.statusBar.RightPaneItems.Add(this.ZoomSeparator);

            this.statusBar.Size = new System.Drawing.Size(1823, 28);
            // 
            // resetLayoutButton
            // 
            this.SurveyStopButton.Name = "resetLayoutButton";
            this.SurveyStopButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("resetLayoutButton.SmallImage")));
            this.SurveyStopButton.Visible = Properties.Settings.Default.floating_window_enable;
            this.SurveyStopButton.Click += new System.EventHandler(this.OnRefreshRequested);
            // 
            // statusMessage
            // 
            this.statusListener.MaxTextWidth = 1000;
            this.statusListener.Name = "statusMessage";
            this.statusListener.SmallImage = ((System.Drawing.Image)(resources.GetObject("statusMessage.SmallImage")));
            this.statusListener.Text = "Select a new Project or open an existing one";
            // 
            // autoFitButton
            // 
            this.HelpButton.Name = "autoFitButton";
            this.HelpButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("autoFitButton.SmallImage")));
            this.HelpButton.Click += new System.EventHandler(this.zoomFitButton_Click);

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

            this.MainRibbon.Tabs.Add(this.HomeTab);
            this.MainRibbon.Tabs.Add(this.RogueTab);
            this.MainRibbon.Tabs.Add(this.ViewTab);
            this.MainRibbon.Tabs.Add(this.AnalysisTab);
            this.MainRibbon.Tabs.Add(this.ChannelTab);
            this.MainRibbon.Tabs.Add(this.ToolsTab);
            this.MainRibbon.Tabs.Add(this.SettingsTab);
            this.MainRibbon.Tabs.Add(this.ReportTab);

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
            this.AppMenu.LeftPaneItems.Add(this.PrintButton);
            this.AppMenu.LeftPaneItems.Add(this.PrintPreviewButton);
            this.AppMenu.LeftPaneItems.Add(this.ExitButton);
            this.AppMenu.LeftPaneItems.Add(this.ExitSeparator);
            this.AppMenu.LeftPaneItems.Add(this.UndoButton);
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
            this.PrintButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveProject.LargeImage")));
            this.PrintButton.Name = "btnSaveProject";
            this.PrintButton.Text = "Save";
            this.PrintButton.Click += new System.EventHandler(this.saveProjectMenuButton_Click);
            // 
            // btnSaveProjectAs
            // 
            this.PrintPreviewButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveProjectAs.LargeImage")));
            this.PrintPreviewButton.Name = "btnSaveProjectAs";
            this.PrintPreviewButton.Text = "Save As...";
            this.PrintPreviewButton.Click += new System.EventHandler(this.saveProjectAsMenuButton_Click);
            // 
            // btnExport
            // 
            this.ExitButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnExport.LargeImage")));
            this.ExitButton.Name = "btnExport";
            this.ExitButton.Text = "Export...";
            this.ExitButton.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ribbonSeparator2
            // 
            this.ExitSeparator.Name = "ribbonSeparator2";
            // 
            // btnCloseProject
            // 
            this.UndoButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCloseProject.LargeImage")));
            this.UndoButton.Name = "btnCloseProject";
            this.UndoButton.Text = "Close";
            this.UndoButton.Click += new System.EventHandler(this.closeProjectMenuButton_Click);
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

            this.HomeTab.Color = C1.Win.C1Ribbon.RibbonTabColor.Green;
            this.HomeTab.Groups.Add(this.FloorGroup);
            this.HomeTab.Groups.Add(this.RogueOptionsGroup);
            this.HomeTab.Name = "floorplanRibbonTab";
            this.HomeTab.Text = "Floor Plan";
            this.HomeTab.ToolTip = "<b>Edit Project Floor Plans</b>";
            this.HomeTab.Select += new System.EventHandler(this.OnModeButtonClicked);
            // 
            // ribbonGroup41
            // 

            this.FloorGroup.Items.Add(this.FloorCombo);
            this.FloorGroup.Items.Add(this.AddFloorButton);
            this.FloorGroup.LauncherToolTip = "Building Material Confiuration";
            this.FloorGroup.Name = "ribbonGroup41";
            this.FloorGroup.Text = "Wall Configuration";
            // 
            // wallsComboBox
            // 
            this.FloorCombo.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.FloorCombo.Label = "Wall Type";
            this.FloorCombo.Name = "wallsComboBox";
            this.FloorCombo.TextAreaWidth = 150;
            this.FloorCombo.ToolTip = "<b>Select floorplan wall material to place</b>";
            this.FloorCombo.SelectedIndexChanged += new System.EventHandler(this.OnWallSelected);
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
            this.RogueOptionsGroup.Items.Add(this.RogueEnabledCheck);
            this.RogueOptionsGroup.Items.Add(this.RogueAutoCheck);
            this.RogueOptionsGroup.Name = "dispFloorPlan";
            this.RogueOptionsGroup.Text = "Display Setting";
           
            // 
            // APCheckBox
            // 
            this.RogueEnabledCheck.Checked = true;
            this.RogueEnabledCheck.Name = "APCheckBox";
            this.RogueEnabledCheck.Text = "Access Point";
            this.RogueEnabledCheck.ToolTip = "<b>Check to show placed APs</b>";
            this.RogueEnabledCheck.CheckedChanged += new System.EventHandler(this.OnShowApToggled);
            // 
            // CameraCheckBox
            // 
            this.RogueAutoCheck.Name = "CameraCheckBox";
            this.RogueAutoCheck.Text = "Camera";
            this.RogueAutoCheck.ToolTip = "<b>Check to show placed cameras</b>";
            this.RogueAutoCheck.CheckedChanged += new System.EventHandler(this.OnShowCameraToggled);

            //
            // cameraTab
            // 
            this.RogueTab.Color = C1.Win.C1Ribbon.RibbonTabColor.Purple;
            this.RogueTab.Groups.Add(this.RogueGroup);
            this.RogueTab.Name = "cameraTab";
            this.RogueTab.Text = "GaldaviaCamera";
            this.RogueTab.ToolTip = "<b>Add and Configure Cameras</b>";
            this.RogueTab.Select += new System.EventHandler(this.OnModeButtonClicked);
            // 
            // ribbonGroup3
            // 

            this.RogueGroup.CanBeAddedToQat = false;
            this.RogueGroup.HasLauncherButton = true;
            this.RogueGroup.Items.Add(this.RogueGallery);
            this.RogueGroup.Items.Add(this.RogueSplitButton);
            this.RogueGroup.Name = "ribbonGroup3";
            this.RogueGroup.Text = "Camera Devices";
            // 
            // cameraGallery
            // 
            this.RogueGallery.Font = new System.Drawing.Font("Arial", 6.75F);
            this.RogueGallery.MenuItems.Add(this.RogueStopButton);
            this.RogueGallery.Name = "cameraGallery";
            this.RogueGallery.Text = "Gallery";
            this.RogueGallery.ToolTip = "<b>Choose camera type for manual placement</b>";
            this.RogueGallery.VisibleItems = 4;
            this.RogueGallery.SelectedIndexChanged += new System.EventHandler(this.OnCameraSelected);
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
            this.RogueSplitButton.Items.Add(this.RogueShowToggle);
            this.RogueSplitButton.Items.Add(this.RogueLockToggle);
            this.RogueSplitButton.Items.Add(this.RogueHideToggle);
            this.RogueSplitButton.Items.Add(this.RogueAlertToggle);
            this.RogueSplitButton.Items.Add(this.RogueTrackToggle);
            this.RogueSplitButton.Items.Add(this.RogueMuteToggle);
            this.RogueSplitButton.Items.Add(this.RogueFilterToggle);
            this.RogueSplitButton.Items.Add(this.RogueNotifyToggle);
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
            this.RogueShowToggle.Name = "CamNameButton";
            this.RogueShowToggle.Text = "Name";
            this.RogueShowToggle.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);
            //
            // CamTypeButton
            //
            this.RogueLockToggle.Name = "CamTypeButton";
            this.RogueLockToggle.Text = "Model";
            this.RogueLockToggle.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);
            //
            // CamTiltButton
            //
            this.RogueHideToggle.Name = "CamTiltButton";
            this.RogueHideToggle.Text = "Tile Angle";
            this.RogueHideToggle.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);
            //
            // CamDirectionButton
            //
            this.RogueAlertToggle.Name = "CamDirectionButton";
            this.RogueAlertToggle.Text = "Direction";
            this.RogueAlertToggle.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);
            //
            // CamHeightButton
            //
            this.RogueTrackToggle.Name = "CamHeightButton";
            this.RogueTrackToggle.Text = "Install Height(m)";
            this.RogueTrackToggle.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);
            //
            // CamRatioButton
            //
            this.RogueMuteToggle.Name = "CamRatioButton";
            this.RogueMuteToggle.Text = "Ratio";
            this.RogueMuteToggle.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);
            //
            // CamH_ViewAButton
            //
            this.RogueFilterToggle.Name = "CamH_ViewAButton";
            this.RogueFilterToggle.Text = "H_ViewAngle";
            this.RogueFilterToggle.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);
            //
            // CamV_VAButton
            //
            this.RogueNotifyToggle.Name = "CamV_VAButton";
            this.RogueNotifyToggle.Text = "V_ViewAngle";
            this.RogueNotifyToggle.PressedChanged += new System.EventHandler(this.OnDisplayToggleClicked);

            // wifiplannerRibbonTab
            //

            this.ViewTab.Color = C1.Win.C1Ribbon.RibbonTabColor.OrangeYellow;
            this.ViewTab.Groups.Add(this.ViewGroup);
            this.ViewTab.Groups.Add(this.ScaleGroup);
            this.ViewTab.Groups.Add(this.GridGroup);
            this.ViewTab.Groups.Add(this.ChannelSettingsGroup);
            this.ViewTab.Groups.Add(this.WifiAPChannelGroup);

            this.ViewTab.Name = "wifiplannerRibbonTab";
            this.ViewTab.Text = "WiFi Planner";
            this.ViewTab.ToolTip = "<b>Add and Confiure APs</b>";
            this.ViewTab.Select += new System.EventHandler(this.OnModeButtonClicked);
            // 
            // ribbonGroup8
            // 

            this.ViewGroup.CanBeAddedToQat = false;
            this.ViewGroup.Items.Add(this.ViewGallery);
            this.ViewGroup.Items.Add(this.labelApType);
            this.ViewGroup.Items.Add(this.LiveSplitButton);
            this.ViewGroup.Name = "ribbonGroup8";
            this.ViewGroup.Text = "Wifi Devices";
            // 
            // plannerAPGallery
            // 
            this.ViewGallery.Font = new System.Drawing.Font("Arial", 6.75F);
            this.ViewGallery.ItemSize = new System.Drawing.Size(85, 60);
            this.ViewGallery.MenuItems.Add(this.ViewResetButton);
            this.ViewGallery.Name = "plannerAPGallery";
            this.ViewGallery.ToolTip = "<b>Choose Wifi AP model for manual placement</b>";
            this.ViewGallery.VisibleItems = 4;
            this.ViewGallery.SelectedIndexChanged += new System.EventHandler(this.OnApSelected);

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
            this.labelApType.Label = "AP Type";
            this.labelApType.Name = "apTypeComboBox";
            this.labelApType.TextAreaWidth = 60;
            this.labelApType.ToolTip = "<b>AP Image icon Categories</b>";
            this.labelApType.SelectedIndexChanged += new System.EventHandler(this.PopulateApGallery);

            // 
            // wifiLabelsButton
            // 

            this.LiveSplitButton.Items.Add(this.LiveShowToggle);
            this.LiveSplitButton.Items.Add(this.LiveLockToggle);
            this.LiveSplitButton.Items.Add(this.LiveHideToggle);
            this.LiveSplitButton.Items.Add(this.DirectionButton);
            this.LiveSplitButton.Items.Add(this.LiveTrackToggle);
            this.LiveSplitButton.Items.Add(this.ChannelButton);
            this.LiveSplitButton.Name = "wifiLabelsButton";

            this.LiveSplitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("wifiLabelsButton.SmallImage")));
            this.LiveSplitButton.Text = "Labels";
            this.LiveSplitButton.ToolTip = "<b>Check to show AP label option</b>";

            this.LiveShowToggle.Name = "wifiNameButton";
            this.LiveShowToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("wifiNameButton.SmallImage")));
            this.LiveShowToggle.Text = "Name";
            this.LiveLockToggle.Name = "wifiTypeButton";
            this.LiveLockToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("wifiTypeButton.SmallImage")));
            this.LiveLockToggle.Text = "Model";
            this.LiveHideToggle.Name = "wifiOrientationButton";
            this.LiveHideToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("wifiOrientationButton.SmallImage")));
            this.LiveHideToggle.Text = "Orientation";
            this.DirectionButton.Name = "wifiDirectionButton";
            this.DirectionButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("wifiDirectionButton.SmallImage")));
            this.DirectionButton.Text = "Direction";
            this.LiveTrackToggle.Name = "wifiRadiosButton";
            this.LiveTrackToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("wifiRadiosButton.SmallImage")));
            this.LiveTrackToggle.Text = "Radios";
            this.ChannelButton.Name = "wifiChannelButton";
            this.ChannelButton.Text = "Channel";
            // 
            // ribbonGroup11
            // 

            this.ScaleGroup.CanBeAddedToQat = false;
            this.ScaleGroup.Items.Add(this.ApplicationCombo);
            this.ScaleGroup.Items.Add(this.DeviceCombo);
            this.ScaleGroup.Items.Add(this.GridCombo);
            this.ScaleGroup.Items.Add(this.ScaleApplyButton);
            this.ScaleGroup.Items.Add(this.AutoLoadCheck);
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
            this.GridCombo.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.GridCombo.Label = "Coverage Zone";
            this.GridCombo.Name = "autoPlannerZoneBox";
            this.GridCombo.Text = Properties.Settings.Default.autoplan_zone;
            this.GridCombo.TextAreaWidth = 155;
            this.GridCombo.ToolTip = "<b>Select coverage zone type</b>";
            this.GridCombo.SelectedIndexChanged += new System.EventHandler(this.OnZoneChanged);

            this.ScaleApplyButton.Name = "autoPlannerAPButton";
            this.ScaleApplyButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("autoPlannerAPButton.SmallImage")));
            this.ScaleApplyButton.Text = "Customize";
            this.ScaleApplyButton.ToolTip = resources.GetString("autoPlannerAPButton.ToolTip");
            this.ScaleApplyButton.Click += new System.EventHandler(this.OpenAutoPlannerConfig);

            this.AutoLoadCheck.Checked = true;
            this.AutoLoadCheck.Name = "autoPlannerShowZonesBox";
            this.AutoLoadCheck.Text = "Show Zones ";
            this.AutoLoadCheck.ToolTip = "<b>Check to show coverage zone</b>";
            this.AutoLoadCheck.CheckedChanged += new System.EventHandler(this.OnShowAutoPlanZoneChanged);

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

            this.AnalysisTab.Color = C1.Win.C1Ribbon.RibbonTabColor.Blue;
            this.AnalysisTab.Groups.Add(this.AnalysisGroup);
            this.AnalysisTab.Groups.Add(this.ChannelGroup);
            this.AnalysisTab.Groups.Add(this.ExtraGroup);
            this.AnalysisTab.Name = "sitesurveyRibbonTab";
            this.AnalysisTab.Text = "Site Survey";
            this.AnalysisTab.ToolTip = "<b>Perform a Site Survey</b>";
            this.AnalysisTab.Select += new System.EventHandler(this.OnModeButtonClicked);
            // 
            // ribbonGroup2
            // 

            this.AnalysisGroup.Items.Add(this.ChannelWidthCombo);
            this.AnalysisGroup.Items.Add(this.TxPowerCombo);
            this.AnalysisGroup.Name = "ribbonGroup2";
            this.AnalysisGroup.Text = "Configuration";
            // 
            // wirelessAdapterBox
            // 

            this.ChannelWidthCombo.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.ChannelWidthCombo.GripHandleVisible = true;
            this.ChannelWidthCombo.Label = "Wireless Adapter";
            this.ChannelWidthCombo.LabelWidth = 111;
            this.ChannelWidthCombo.Name = "wirelessAdapterBox";
            this.ChannelWidthCombo.SmallImage = ((System.Drawing.Image)(resources.GetObject("wirelessAdapterBox.SmallImage")));
            this.ChannelWidthCombo.TextAreaWidth = 200;
            this.ChannelWidthCombo.Visible = false;
            this.ChannelWidthCombo.SelectedIndexChanged += new System.EventHandler(this.OnWlanInterfaceChanged);
            this.ChannelWidthCombo.DropDown += new System.EventHandler(this.OnWlanInterfaceDropDown);

            // 
            // waitingTimeBox
            // 

            this.TxPowerCombo.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.TxPowerCombo.Items.Add(this.ExportReportButton);
            this.TxPowerCombo.Items.Add(this.ImportButton);
            this.TxPowerCombo.Items.Add(this.RefreshButton);
            this.TxPowerCombo.Items.Add(this.ClearButton);
            this.TxPowerCombo.Items.Add(this.HelpLinkButton);
            this.TxPowerCombo.Label = "Waiting Time (sec)";
            this.TxPowerCombo.LabelWidth = 111;
            this.TxPowerCombo.Name = "waitingTimeBox";
            this.TxPowerCombo.SmallImage = ((System.Drawing.Image)(resources.GetObject("waitingTimeBox.SmallImage")));
            this.TxPowerCombo.Text = Properties.Settings.Default.survey_wait_time;
            this.TxPowerCombo.TextAreaWidth = 30;
            this.TxPowerCombo.ToolTip = "<b>Set up  Scanning available networks time selection, more time will detect more networks, suggest: 30 seconds</b>";
            this.TxPowerCombo.SelectedIndexChanged += new System.EventHandler(this.OnWaitTimeChanged);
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
            this.SurveySplitButton.Items.Add(this.SurveyShowToggle);
            this.SurveySplitButton.Items.Add(this.SurveyClearToggle);
            this.SurveySplitButton.Items.Add(this.SurveyRecordToggle);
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
            this.SurveyShowToggle.Name = "surveyPointTimeButton";
            this.SurveyShowToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("surveyPointTimeButton.SmallImage")));
            this.SurveyShowToggle.Text = "Point Time stamp";
            this.SurveyShowToggle.PressedChanged += new System.EventHandler(this.OnRibbonToggleClicked);
            // 
            // surveyPointRadiusButton
            // 
            this.SurveyClearToggle.Name = "surveyPointRadiusButton";
            this.SurveyClearToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("surveyPointRadiusButton.SmallImage")));
            this.SurveyClearToggle.Text = "Point Radius";
            this.SurveyClearToggle.PressedChanged += new System.EventHandler(this.OnRibbonToggleClicked);
            // 
            // surveyPathButton
            // 
            this.SurveyRecordToggle.Name = "surveyPathButton";
            this.SurveyRecordToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("surveyPathButton.SmallImage")));
            this.SurveyRecordToggle.Text = "Path Connector";
            this.SurveyRecordToggle.PressedChanged += new System.EventHandler(this.OnRibbonToggleClicked);

            // 
            // channelCoverageGroup
            // 

            this.ExtraGroup.Items.Add(this.ExportCsvButton);
            this.ExtraGroup.Items.Add(this.selectNoneButton);
            this.ExtraGroup.Items.Add(this.PrintLayoutButton);
            this.ExtraGroup.Name = "channelCoverageGroup";
            this.ExtraGroup.Text = "Channel Coverage";
            this.ExtraGroup.Visible = false;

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

            this.ChannelTab.Color = C1.Win.C1Ribbon.RibbonTabColor.Teal;

            this.ChannelTab.Groups.Add(this.PlaybackGroup);
            this.ChannelTab.Groups.Add(this.AutoGroup);
            this.ChannelTab.Groups.Add(this.SnapGroup);
            this.ChannelTab.Groups.Add(this.ExportGroup);
            this.ChannelTab.Groups.Add(this.LiveAPChannelGroup);

            this.ChannelTab.Name = "liveRibbonTab";
            this.ChannelTab.Text = "Live Services";
            this.ChannelTab.ToolTip = "<b>Access to Live Survey of FG and APs</b>";
            this.ChannelTab.Select += new System.EventHandler(this.OnModeButtonClicked);
            // 
            // ribbonGroup161
            // 

            this.PlaybackGroup.Items.Add(this.PlaybackSpeedCombo);
            this.PlaybackGroup.Items.Add(this.SurveyStartButton);
            
            this.PlaybackGroup.Name = "ribbonGroup161";
            this.PlaybackGroup.Text = "Fortigate";

            this.PlaybackSpeedCombo.Items.Add(this.PlayButton);
            this.PlaybackSpeedCombo.Items.Add(this.PauseButton);
            this.PlaybackSpeedCombo.Items.Add(this.StepForwardButton);
            this.PlaybackSpeedCombo.Items.Add(this.StepBackButton);
            this.PlaybackSpeedCombo.Items.Add(this.RewindButton);
            this.PlaybackSpeedCombo.Items.Add(this.FastForwardButton);
            this.PlaybackSpeedCombo.Label = "Refresh Interval";
            this.PlaybackSpeedCombo.LabelWidth = 75;
            this.PlaybackSpeedCombo.MaxLength = 100;
            this.PlaybackSpeedCombo.Name = "rtPollingIntervalComboBox";
            this.PlaybackSpeedCombo.TextAreaWidth = 60;
            this.PlaybackSpeedCombo.ToolTip = "<b>Set up refresh interval time (minute) for calling GaldaviaGate and refresh live APs, Client and Rogue AP! Suggest longer time (5-15 minutes)</b>";
            this.PlaybackSpeedCombo.SelectedIndexChanged += new System.EventHandler(this.OnPollingIntervalChanged);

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
             
            this.AutoGroup.Items.Add(this.SnapToWallsCheck);
            this.AutoGroup.Items.Add(this.ExportSplitButton);
            this.AutoGroup.Name = "apGroup";
            this.AutoGroup.Text = "Access Points";
            // 
            // setAPLocationCheckBox
            //
            this.SnapToWallsCheck.Name = "setAPLocationCheckBox";
            this.SnapToWallsCheck.Text = "Update Location";
            this.SnapToWallsCheck.CheckedChanged += new System.EventHandler(this.OnApLocationToggled);

            // 
            // liveAPLabelsButton
            // 

            this.ExportSplitButton.Items.Add(this.ShowMarkersToggle);
            this.ExportSplitButton.Items.Add(this.ShowPathsToggle);
            this.ExportSplitButton.Items.Add(this.ShowPointsToggle);
            this.ExportSplitButton.Items.Add(this.ShowNoiseToggle);
            this.ExportSplitButton.Items.Add(this.ShowSignalToggle);
            this.ExportSplitButton.Items.Add(this.ShowNamesToggle);
            this.ExportSplitButton.Items.Add(this.ShowRssiToggle);
            this.ExportSplitButton.Items.Add(this.ShowChannelToggle);
            this.ExportSplitButton.Name = "liveAPLabelsButton";
            this.ExportSplitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPLabelsButton.SmallImage")));
            this.ExportSplitButton.Text = "Labels";
            this.ExportSplitButton.ToolTip = "<b>Live AP label selection on floor</b>";
            this.ExportSplitButton.Click += new System.EventHandler(this.ToggleMainRibbonItems);

            // 
            // liveAPNameButton
            // 
            this.ShowMarkersToggle.Name = "liveAPNameButton";
            this.ShowMarkersToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPNameButton.SmallImage")));
            this.ShowMarkersToggle.Text = "Name";
            this.ShowMarkersToggle.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveAPTypeButton
            // 
            this.ShowPathsToggle.Name = "liveAPTypeButton";
            this.ShowPathsToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPTypeButton.SmallImage")));
            this.ShowPathsToggle.Text = "Model";
            this.ShowPathsToggle.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            
            // liveAPOrientationButton
            // 
            this.ShowPointsToggle.Name = "liveAPOrientationButton";
            this.ShowPointsToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPOrientationButton.SmallImage")));
            this.ShowPointsToggle.Text = "Orientation";
            this.ShowPointsToggle.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveAPDirectionButton
            // 
            this.ShowNoiseToggle.Name = "liveAPDirectionButton";
            this.ShowNoiseToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPDirectionButton.SmallImage")));
            this.ShowNoiseToggle.Text = "Direction";
            this.ShowNoiseToggle.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
           
            // liveAPPowerButton
            // 
            this.ShowSignalToggle.Name = "liveAPPowerButton";
            this.ShowSignalToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPPowerButton.SmallImage")));
            this.ShowSignalToggle.Text = "Power Level";
            this.ShowSignalToggle.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveAPClientsButton
            // 
            this.ShowNamesToggle.Name = "liveAPClientsButton";
            this.ShowNamesToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPClientsButton.SmallImage")));
            this.ShowNamesToggle.Text = "Connected Clients";
            this.ShowNamesToggle.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveAPChannelButton
            // 
            this.ShowRssiToggle.Name = "liveAPChannelButton";
            this.ShowRssiToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPChannelButton.SmallImage")));
            this.ShowRssiToggle.Text = "Channel";
            this.ShowRssiToggle.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveAPWTPButton
            //
            this.ShowChannelToggle.Name = "liveAPWTPButton";
            this.ShowChannelToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveAPWTPButton.SmallImage")));
            this.ShowChannelToggle.Text = "WTP Identifier";
            this.ShowChannelToggle.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);

            // 
            // roguesGroup
            // 
            this.SnapGroup.Items.Add(this.ThresholdResetButton);
            this.SnapGroup.Items.Add(this.LogEnabledCheck);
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
            this.LogEnabledCheck.Checked = true;
            this.LogEnabledCheck.Name = "showRoguesBox";
            this.LogEnabledCheck.Text = "Track Location";
            this.LogEnabledCheck.CheckedChanged += new System.EventHandler(this.OnShowRoguesChanged);

            // 
            // liveRogueLabelsButton
            // 
            this.ScanSplitButton.Items.Add(this.ShowGuidesToggle);
            this.ScanSplitButton.Items.Add(this.liveRogueMacButton);
            this.ScanSplitButton.Items.Add(this.ShowRangeToggle);
            this.ScanSplitButton.Items.Add(this.ScanToggle);
            this.ScanSplitButton.Items.Add(this.SurveyPauseToggle);
            this.ScanSplitButton.Name = "liveRogueLabelsButton";
            this.ScanSplitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveRogueLabelsButton.SmallImage")));
            this.ScanSplitButton.Text = "Labels";
            this.ScanSplitButton.Click += new System.EventHandler(this.ssidButton_Click);
            // 
            // liveRogueNameButton
            // 
            this.ShowGuidesToggle.Name = "liveRogueNameButton";
            this.ShowGuidesToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveRogueNameButton.SmallImage")));
            this.ShowGuidesToggle.Text = "Name";
            this.ShowGuidesToggle.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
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
            this.ShowRangeToggle.Name = "liveRogueSSIDButton";
            this.ShowRangeToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveRogueSSIDButton.SmallImage")));
            this.ShowRangeToggle.Text = "SSID";
            this.ShowRangeToggle.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveRogueAOUButton
            // 
            this.ScanToggle.Name = "liveRogueAOUButton";
            this.ScanToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveRogueAOUButton.SmallImage")));
            this.ScanToggle.Text = "AOU";
            this.ScanToggle.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);
            // 
            // liveRogueLastUpdateButton
            // 
            this.SurveyPauseToggle.Name = "liveRogueLastUpdateButton";
            this.SurveyPauseToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("liveRogueLastUpdateButton.SmallImage")));
            this.SurveyPauseToggle.Text = "Last Update";
            this.SurveyPauseToggle.PressedChanged += new System.EventHandler(this.OnLiveDisplayToggleChanged);

            // 
            // liveDisplayGroup
            // 

            this.ExportGroup.CanBeAddedToQat = false;
            this.ExportGroup.Items.Add(this.AutoSaveCheck);
            this.ExportGroup.Name = "liveDisplayGroup";
            this.ExportGroup.Text = "Display";
            this.ExportGroup.Visible = false;
            // 
            // showAlertZoneBox
            // 
            this.AutoSaveCheck.Checked = true;
            this.AutoSaveCheck.Name = "showAlertZoneBox";
            this.AutoSaveCheck.Text = "Show Alert Zones";
            this.AutoSaveCheck.CheckedChanged += new System.EventHandler(this.OnShowAlertZoneChanged);

            //
            // LiveAPChannelGroup
            //
            this.LiveAPChannelGroup.Name = "LiveAPChannelGroup";
            this.LiveAPChannelGroup.Text = "LiveAP Channel Coverage";
            this.LiveAPChannelGroup.Visible = false;

            // 
            // reportsRibbonTab
            // 
            this.ToolsTab.Color = C1.Win.C1Ribbon.RibbonTabColor.Red;
            this.ToolsTab.Groups.Add(this.ReplayGroup);
            this.ToolsTab.Name = "reportsRibbonTab";
            this.ToolsTab.Text = "Reports";
            this.ToolsTab.ToolTip = "<b>Create and Configure Site Detail Reports</b>";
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
            this.SettingsTab.Groups.Add(this.SettingsGroup);
            this.SettingsTab.Groups.Add(this.ModeGroup);
            this.SettingsTab.Groups.Add(this.OverlayGroup);
            this.SettingsTab.Groups.Add(this.LegendGroup);
            this.SettingsTab.Groups.Add(this.ToolsGroup);
            this.SettingsTab.Groups.Add(this.ThresholdGroup);
            this.SettingsTab.Groups.Add(this.FilterGroup);
            this.SettingsTab.Groups.Add(this.LiveOptionsGroup);
            this.SettingsTab.Name = "displayRibbonTab";
            this.SettingsTab.Text = "Display Properties";
            this.SettingsTab.ToolTip = "<b>Configure important display options like gradient and units</b>";
            // 
            // ribbonGroup111
            // 
            this.SettingsGroup.CanBeAddedToQat = false;
            this.SettingsGroup.Items.Add(this.RegulatoryDomainCombo);
            this.SettingsGroup.Items.Add(this.CountryCombo);
            this.SettingsGroup.Items.Add(this.BandCombo);
            this.SettingsGroup.Name = "ribbonGroup111";
            this.SettingsGroup.Text = "View";
            // 
            // contourBox
            //
            this.RegulatoryDomainCombo.AutoCompleteMode = C1.Win.C1Ribbon.ComboBoxAutoCompleteMode.None;
            this.RegulatoryDomainCombo.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.RegulatoryDomainCombo.Label = "Contour (dBm)";
            this.RegulatoryDomainCombo.LabelWidth = 100;
            this.RegulatoryDomainCombo.MaxLength = 100;
            this.RegulatoryDomainCombo.Name = "contourBox";
            this.RegulatoryDomainCombo.TextAreaWidth = 35;
            this.RegulatoryDomainCombo.ToolTip = "<b>Adjust coverage contour display</b>";
            this.RegulatoryDomainCombo.SelectedIndexChanged += new System.EventHandler(this.OnContourChanged);
            // 
            // backgroundOpacityBox
            //
            this.CountryCombo.AutoCompleteMode = C1.Win.C1Ribbon.ComboBoxAutoCompleteMode.None;
            this.CountryCombo.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.CountryCombo.Label = "Background Opacity";
            this.CountryCombo.LabelWidth = 100;
            this.CountryCombo.MaxLength = 100;
            this.CountryCombo.Name = "backgroundOpacityBox";
            this.CountryCombo.TextAreaWidth = 35;
            this.CountryCombo.ToolTip = "<b>Adjust floorplan background opacity</b>";
            this.CountryCombo.SelectedIndexChanged += new System.EventHandler(this.OnBackgroundOpacityChanged);
            // 
            // coverageOpacityBox
            //
            this.BandCombo.AutoCompleteMode = C1.Win.C1Ribbon.ComboBoxAutoCompleteMode.None;
            this.BandCombo.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.BandCombo.Label = "Coverage Opacity";
            this.BandCombo.LabelWidth = 100;
            this.BandCombo.MaxLength = 100;
            this.BandCombo.Name = "coverageOpacityBox";
            this.BandCombo.TextAreaWidth = 35;
            this.BandCombo.ToolTip = "<b>Adjust AP coverage opacity</b>";
            this.BandCombo.SelectedIndexChanged += new System.EventHandler(this.OnCoverageOpacityChanged);
            // 
            // ribbonGroup91
            // 
            this.ModeGroup.CanBeAddedToQat = false;
            this.ModeGroup.Items.Add(this.ShowGridToggle);
            this.ModeGroup.Items.Add(this.ShowLabelsToggle);
            this.ModeGroup.Name = "ribbonGroup91";
            this.ModeGroup.Text = "Frequency Band";
            // 
            // frequency24Button
            // 
            this.ShowGridToggle.LargeImage = ((System.Drawing.Image)(resources.GetObject("frequency24Button.LargeImage")));
            this.ShowGridToggle.Name = "frequency24Button";
            this.ShowGridToggle.Pressed = true;
            this.ShowGridToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("frequency24Button.SmallImage")));
            this.ShowGridToggle.Text = "2.4 GHz";
            this.ShowGridToggle.ToggleGroupName = "Frequency";
            this.ShowGridToggle.ToolTip = "<b>Show coverage for 2.4 Ghz radio</b>";
            this.ShowGridToggle.PressedChanged += new System.EventHandler(this.ribbonGallery2_SelectedItemChanged);
            // 
            // frequency50Button
            // 
            this.ShowLabelsToggle.LargeImage = ((System.Drawing.Image)(resources.GetObject("frequency50Button.LargeImage")));
            this.ShowLabelsToggle.Name = "frequency50Button";
            this.ShowLabelsToggle.Text = "5.0 GHz";
            this.ShowLabelsToggle.ToggleGroupName = "Frequency";
            this.ShowLabelsToggle.ToolTip = "<b>Show coverage for 5.0 Ghz radio</b>";
            // 
            // ribbonGroup101
            // 
            this.OverlayGroup.CanBeAddedToQat = false;
            this.OverlayGroup.Items.Add(this.ShowHeatmapToggle);
            this.OverlayGroup.Items.Add(this.OverlaySeparator); 
            this.OverlayGroup.Items.Add(this.ShowWallsToggle);
            this.OverlayGroup.Items.Add(this.ShowAntennasToggle);
            this.OverlayGroup.Items.Add(this.ShowCoverageToggle);
            this.OverlayGroup.Items.Add(this.LiveScanToggle);
            this.OverlayGroup.Items.Add(this.FilterInvertToggle);

            this.OverlayGroup.Name = "ribbonGroup101";
            this.OverlayGroup.Text = "Wifi Coverage Metrics";
            // 
            // metricSignalLevelButton
            // 
            this.ShowHeatmapToggle.LargeImage = ((System.Drawing.Image)(resources.GetObject("metricSignalLevelButton.LargeImage")));
            this.ShowHeatmapToggle.Name = "metricSignalLevelButton";
            this.ShowHeatmapToggle.Pressed = true;
            this.ShowHeatmapToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("metricSignalLevelButton.SmallImage")));
            this.ShowHeatmapToggle.Text = "Signal Level";
            this.ShowHeatmapToggle.ToggleGroupName = "CoverageMetric";
            this.ShowHeatmapToggle.ToolTip = "<b>Show coverage signal level</b>";
            this.ShowHeatmapToggle.PressedButtonChanged += new System.EventHandler(this.OnMetricToggled);
            //
            // ribbonSeparator10
            //
            this.OverlaySeparator.HiddenMode = true;
            this.OverlaySeparator.Name = "ribbonSeparator10";
            //
            // metricDataRateButton
            // 
            this.ShowWallsToggle.LargeImage = ((System.Drawing.Image)(resources.GetObject("metricDataRateButton.LargeImage")));
            this.ShowWallsToggle.Name = "metricDataRateButton";
            this.ShowWallsToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("metricDataRateButton.SmallImage")));
            this.ShowWallsToggle.Text = "Data Rate";
            this.ShowWallsToggle.ToggleGroupName = "CoverageMetric";
            this.ShowWallsToggle.ToolTip = "<b>Show coverage data rates on floor plan for Wifi AP</b>";

            // ht40Button
            // 
            this.ShowAntennasToggle.Enabled = false;
            this.ShowAntennasToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.ShowAntennasToggle.Name = "ht40Button";
            this.ShowAntennasToggle.Text = "HT40";
            this.ShowAntennasToggle.ToggleGroupName = "HTMode";
            this.ShowAntennasToggle.ToolTip = "<b>802.11n HT40 for 5.0GHz radio</b>";
            this.ShowAntennasToggle.Click+=new System.EventHandler(this.OnHt40Selected);

            // ht20Button
            // 
            this.ShowCoverageToggle.Enabled = false;
            this.ShowCoverageToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.ShowCoverageToggle.Name = "ht20Button";
            this.ShowCoverageToggle.Text = "HT20";
            this.ShowCoverageToggle.ToggleGroupName = "HTMode";
            this.ShowCoverageToggle.ToolTip = "<b>802.11n HT20 for 5.0GHz radio</b>";
            this.ShowCoverageToggle.Click += new System.EventHandler(this.OnHt20Selected);

            // metricLoctionButton
            // 
            this.LiveScanToggle.LargeImage = ((System.Drawing.Image)(resources.GetObject("metricLoctionButton.LargeImage")));
            this.LiveScanToggle.Name = "metricLoctionButton";
            this.LiveScanToggle.Text = "AP Location Readiness";
            this.LiveScanToggle.ToggleGroupName = "CoverageMetric";
            this.LiveScanToggle.ToolTip = "<b>Show ability to calculate number of AP placement for that location: only for wifi planner and Live service</b>";

            // metricChannelCoverageButton
            // 
            this.FilterInvertToggle.LargeImage = ((System.Drawing.Image)(resources.GetObject("metricChannelCoverageButton.LargeImage")));
            this.FilterInvertToggle.Name = "metricChannelCoverageButton";
            this.FilterInvertToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("metricChannelCoverageButton.SmallImage")));
            this.FilterInvertToggle.Text = "Channel Coverage";
            this.FilterInvertToggle.ToggleGroupName = "CoverageMetric";
            this.FilterInvertToggle.ToolTip = "<b>Show channels coverage on floor plan!</b>";
            
            // 
            // ribbonGroup51
            // 
            this.LegendGroup.CanBeAddedToQat = false;
            this.LegendGroup.Items.Add(this.LegendGallery);
            this.LegendGroup.Items.Add(this.AutoScaleCheck);
            this.LegendGroup.Items.Add(this.LiveBandCombo);
            this.LegendGroup.Name = "ribbonGroup51";
            this.LegendGroup.Text = "Gradient";
            // 
            // coverageGradientGallery
            // 
            this.LegendGallery.Name = "coverageGradientGallery";
            this.LegendGallery.SmallImage = ((System.Drawing.Image)(resources.GetObject("coverageGradientGallery.SmallImage")));
            this.LegendGallery.ToolTip = "<b>Select coverage display gradient</b>";
            this.LegendGallery.VisibleItems = 4;
            this.LegendGallery.SelectedIndexChanged += new System.EventHandler(this.OnGradientChanged);
            // 
            // absoluteRangeBox
            // 
            this.AutoScaleCheck.Checked = true;
            this.AutoScaleCheck.Name = "absoluteRangeBox";
            this.AutoScaleCheck.Text = "Absolute Range Scale";
            this.AutoScaleCheck.ToolTip = "<b>Use fixed or Min/Max scale</b>";
            this.AutoScaleCheck.CheckedChanged += new System.EventHandler(this.OnAbsoluteScaleChanged);

            // 
            // cmbBlurFilter
            //
            this.LiveBandCombo.Label = "Blur Filter";
            this.LiveBandCombo.MaxDropDownItems = 30;
            this.LiveBandCombo.Name = "cmbBlurFilter";
            this.LiveBandCombo.Visible = false;
            this.LiveBandCombo.SelectedIndexChanged += new System.EventHandler(this.OnBlurTypeChanged);

            // 
            // ribbonGroup61
            // 

            this.ToolsGroup.CanBeAddedToQat = false;
            this.ToolsGroup.Items.Add(this.ToolCombo);
            this.ToolsGroup.Items.Add(this.SignalLevelCombo);
            this.ToolsGroup.Name = "ribbonGroup61";
            this.ToolsGroup.Text = "Settings";
            // 
            // displayUnitsComboBox
            // 
            this.ToolCombo.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.ToolCombo.Items.Add(this.ToolApplyButton);
            this.ToolCombo.Items.Add(this.ToolResetButton);
            this.ToolCombo.Label = "Display Units";
            this.ToolCombo.LabelWidth = 90;
            this.ToolCombo.Name = "displayUnitsComboBox";
            this.ToolCombo.TextAreaWidth = 40;
            this.ToolCombo.ToolTip = "<b>Set up floor map display unit: user can select either Metric or English!</b>";
            this.ToolCombo.SelectedIndexChanged += new System.EventHandler(this.OnDisplayUnitChanged);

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
            this.ThresholdGroup.Items.Add(this.ThresholdEnabledCheck);
            this.ThresholdGroup.Items.Add(this.ThresholdAutoCheck);
            this.ThresholdGroup.Items.Add(this.ThresholdShowCheck);
            this.ThresholdGroup.Name = "toolboxDisplayGroup";
            this.ThresholdGroup.Text = "Toolbox";
            // 
            // toolboxDisplayCheckBox1
            // 
            this.ThresholdEnabledCheck.Name = "toolboxDisplayCheckBox1";
            this.ThresholdEnabledCheck.Text = "Icon and Text";
            this.ThresholdEnabledCheck.ToolTip = "<b>Click to show Icon and Text </b>";
            this.ThresholdEnabledCheck.Click += new System.EventHandler(this.ToolboxButton_CheckedChanged);
            // 
            // toolboxDisplayCheckBox2
            // 
            this.ThresholdAutoCheck.Name = "toolboxDisplayCheckBox2";
            this.ThresholdAutoCheck.Text = "Icon only";
            this.ThresholdAutoCheck.ToolTip = "<b>Show Icon only</b>";
            this.ThresholdAutoCheck.Click += new System.EventHandler(this.ToolboxButton_CheckedChanged);
            // 
            // toolboxDisplayCheckBox3
            // 
            this.ThresholdShowCheck.Name = "toolboxDisplayCheckBox3";
            this.ThresholdShowCheck.Text = "Text only";
            this.ThresholdShowCheck.ToolTip = "<b>Show Text only</b>";
            this.ThresholdShowCheck.Click += new System.EventHandler(this.ToolboxButton_CheckedChanged);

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
            this.LiveOptionsGroup.Items.Add(this.LiveAutoCheck);
            this.LiveOptionsGroup.Name = "autoCacGroup";
            this.LiveOptionsGroup.Text = "Auto Calculate";
            //
            // autoCACCheckBox
            // 
            this.LiveAutoCheck.Checked = true;
            this.LiveAutoCheck.Name = "autoCACCheckBox";
            this.LiveAutoCheck.Text = "Auto Calculate";
            this.LiveAutoCheck.CheckedChanged += new System.EventHandler(this.OnAutoCacChanged);
            
            // 
            // debugRibbonTab
            // 

            this.ReportTab.Groups.Add(this.ReportGroup);
            this.ReportTab.Groups.Add(this.ProjectGroup);
            this.ReportTab.Groups.Add(this.DataGroup);
            this.ReportTab.Groups.Add(this.WindowGroup);
            this.ReportTab.Groups.Add(this.LoggingGroup);
            this.ReportTab.Groups.Add(this.SurveyGroup);

            this.ReportTab.Name = "debugRibbonTab";
            this.ReportTab.Text = "Debug";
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
            this.WindowGroup.Items.Add(this.MinRssiBox);
            this.WindowGroup.Items.Add(this.MaxRssiBox);
            this.WindowGroup.Items.Add(this.MaxSnrBox);
            this.WindowGroup.Items.Add(this.NoiseFloorBox);
            this.WindowGroup.Items.Add(this.MinSnrBox);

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
            this.MinRssiBox.Label = "Propagate Factor";
            this.MinRssiBox.Name = "propagateFactorNumericBox";
            this.MinRssiBox.ValueChanged += new System.EventHandler(this.OnPropagateFactorChanged);
            // 
            // peanutFactorNumericBox
            // 
            this.MaxRssiBox.Label = "Peanut Factor";
            this.MaxRssiBox.Name = "peanutFactorNumericBox";
            this.MaxRssiBox.ValueChanged += new System.EventHandler(this.OnPeanutFactorChanged);
            // 
            // peanutRateNumericBox
            //
            this.MaxSnrBox.Label = "Peanut Rate";
            this.MaxSnrBox.Name = "peanutRateNumericBox";
            this.MaxSnrBox.ValueChanged += new System.EventHandler(this.OnPeanutRateChanged);
            // 
            // confidenceThresholdNumericBox
            //
            this.NoiseFloorBox.Label = "Confidence Threshold";
            this.NoiseFloorBox.Name = "confidenceThresholdNumericBox";
            this.NoiseFloorBox.ValueChanged += new System.EventHandler(this.OnConfidenceThresholdChanged);
            // 
            // confidenceExponentNumericBox
            // 
            this.MinSnrBox.Label = "Confidence Exponent";
            this.MinSnrBox.Name = "confidenceExponentNumericBox";
            this.MinSnrBox.ValueChanged += new System.EventHandler(this.OnConfidenceExponentChanged);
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
            this.LeftDock.Controls.Add(this.SurveyDockTab);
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
            this.DockTabs.Controls.Add(this.FloorPage);
            this.DockTabs.Controls.Add(this.DisplayPage);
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
            this.FloorPage.CaptionVisible = true;
            this.FloorPage.Controls.Add(this.projectView);
            this.FloorPage.Location = new System.Drawing.Point(0, 0);
            this.FloorPage.Margin = new System.Windows.Forms.Padding(0);
            this.FloorPage.Name = "projectTab";
            this.FloorPage.Size = new System.Drawing.Size(329, 382);
            this.FloorPage.TabIndex = 5;
            this.FloorPage.Text = "Project";
            this.FloorPage.ToolTipText = "Show project information";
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
            this.DisplayPage.CaptionVisible = true;
            this.DisplayPage.Controls.Add(this.floorView);
            this.DisplayPage.Location = new System.Drawing.Point(0, 0);
            this.DisplayPage.Margin = new System.Windows.Forms.Padding(0);
            this.DisplayPage.Name = "floorTab";
            this.DisplayPage.Size = new System.Drawing.Size(329, 382);
            this.DisplayPage.TabIndex = 4;
            this.DisplayPage.Text = "Floor";
            this.DisplayPage.ToolTipText = "Show all the floor information";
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
            this.SurveyDockTab.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.SurveyDockTab.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SurveyDockTab.CanAutoHide = true;
            this.SurveyDockTab.Controls.Add(this.propertyTab);
            this.SurveyDockTab.Location = new System.Drawing.Point(0, 411);
            this.SurveyDockTab.Margin = new System.Windows.Forms.Padding(0);
            this.SurveyDockTab.Name = "dockingTabLeftBottom";
            this.SurveyDockTab.SelectedTabBold = true;

            this.SurveyDockTab.ShowCaption = true;
            this.SurveyDockTab.Size = new System.Drawing.Size(332, 282);
            this.SurveyDockTab.TabIndex = 8;
            this.SurveyDockTab.TabSizeMode = C1.Win.C1Command.TabSizeModeEnum.FitLabels;
            this.SurveyDockTab.TabsSpacing = 5;
            this.SurveyDockTab.TabStyle = C1.Win.C1Command.TabStyleEnum.VisualStudio2013;
            this.SurveyDockTab.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Silver;
            this.SurveyDockTab.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Silver;
            // 
            // propertyTab
            // 
            this.propertyTab.CaptionVisible = true;
            this.propertyTab.Controls.Add(this.activeSurvey);
            this.propertyTab.Location = new System.Drawing.Point(0, 3);
            this.propertyTab.Name = "propertyTab";
            this.propertyTab.Size = new System.Drawing.Size(329, 253);
            this.propertyTab.TabIndex = 1;
            this.propertyTab.Text = "Detail";
            //
            // propertyWindow
            //
            this.activeSurvey.BrowsableProperties = null;
            this.activeSurvey.CategoryForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.activeSurvey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeSurvey.HelpVisible = false;
            this.activeSurvey.HiddenAttributes = null;
            this.activeSurvey.HiddenProperties = null;
            this.activeSurvey.Location = new System.Drawing.Point(0, 26);
            this.activeSurvey.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.activeSurvey.Name = "propertyWindow";
            this.activeSurvey.Size = new System.Drawing.Size(329, 227);
            this.activeSurvey.TabIndex = 3;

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
            this.SideDockTabs.Controls.Add(this.logPage);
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
            this.logPage.CaptionVisible = true;
            this.logPage.Controls.Add(this.rogueView);
            this.logPage.Location = new System.Drawing.Point(0, 3);
            this.logPage.Name = "rogueTab";
            this.logPage.Size = new System.Drawing.Size(1491, 275);
            this.logPage.TabIndex = 1;
            this.logPage.Text = "Rogue AP";
            this.logPage.ToolTipText = "Click Rogue AP Tab will show log information window!";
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
            this.FloorPage.ResumeLayout(false);
            this.DisplayPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SurveyDockTab)).EndInit();
            this.SurveyDockTab.ResumeLayout(false);
            this.propertyTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BottomDock)).EndInit();
            this.BottomDock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SideDockTabs)).EndInit();
            this.SideDockTabs.ResumeLayout(false);
            this.LogPage.ResumeLayout(false);
            this.LogPage.PerformLayout();

            this.logPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }   

        private C1.Win.C1Ribbon.C1StatusBar statusBar;
        private C1.Win.C1Ribbon.RibbonButton SurveyStopButton;
        private UiAppenders.RibbonStatusAppender statusListener;
        private C1.Win.C1Ribbon.RibbonButton HelpButton;
        internal C1.Win.C1Ribbon.RibbonLabel zoomTextLabel;
        internal C1.Win.C1Ribbon.RibbonTrackBar zoomTrackBar;
        private C1.Win.C1Ribbon.RibbonSeparator ZoomSeparator;
        private C1.Win.C1Ribbon.C1Ribbon MainRibbon;
        private C1.Win.C1Ribbon.RibbonApplicationMenu AppMenu;
        private C1.Win.C1Ribbon.RibbonButton OpenButton;
        private C1.Win.C1Ribbon.RibbonButton btnNewProject;
        private C1.Win.C1Ribbon.RibbonButton SaveAsButton;
        private C1.Win.C1Ribbon.RibbonSeparator FileSeparator;
        private C1.Win.C1Ribbon.RibbonButton PrintButton;
        private C1.Win.C1Ribbon.RibbonButton PrintPreviewButton;
        private C1.Win.C1Ribbon.RibbonButton ExitButton;
        private C1.Win.C1Ribbon.RibbonSeparator ExitSeparator;
        private C1.Win.C1Ribbon.RibbonButton UndoButton;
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
        private C1.Win.C1Ribbon.RibbonTab HomeTab;
        private C1.Win.C1Ribbon.RibbonGroup FloorGroup;
        private C1.Win.C1Ribbon.RibbonComboBox FloorCombo;
        private C1.Win.C1Ribbon.RibbonButton AddFloorButton;
        private C1.Win.C1Ribbon.RibbonGroup RogueOptionsGroup;
        private C1.Win.C1Ribbon.RibbonCheckBox RogueEnabledCheck;
        private C1.Win.C1Ribbon.RibbonCheckBox RogueAutoCheck;
        private C1.Win.C1Ribbon.RibbonTab RogueTab;
        private C1.Win.C1Ribbon.RibbonGroup RogueGroup;
        private C1.Win.C1Ribbon.RibbonGallery RogueGallery;
        private C1.Win.C1Ribbon.RibbonButton RogueStopButton;
        private C1.Win.C1Ribbon.RibbonSplitButton RogueSplitButton;
        private C1.Win.C1Ribbon.RibbonToggleButton RogueShowToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton RogueLockToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton RogueHideToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton RogueAlertToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton RogueTrackToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton RogueMuteToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton RogueFilterToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton RogueNotifyToggle;
        private C1.Win.C1Ribbon.RibbonTab ViewTab;
        private C1.Win.C1Ribbon.RibbonGroup ViewGroup;
        private C1.Win.C1Ribbon.RibbonGallery ViewGallery;
        private C1.Win.C1Ribbon.RibbonButton ViewResetButton;
        private C1.Win.C1Ribbon.RibbonComboBox labelApType;
        private C1.Win.C1Ribbon.RibbonSplitButton LiveSplitButton;
        private C1.Win.C1Ribbon.RibbonToggleButton LiveShowToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton LiveLockToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton LiveHideToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton DirectionButton;
        private C1.Win.C1Ribbon.RibbonToggleButton LiveTrackToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton ChannelButton;
        private C1.Win.C1Ribbon.RibbonGroup ScaleGroup;
        private C1.Win.C1Ribbon.RibbonComboBox ApplicationCombo;
        private C1.Win.C1Ribbon.RibbonComboBox DeviceCombo;
        private C1.Win.C1Ribbon.RibbonComboBox GridCombo;
        private C1.Win.C1Ribbon.RibbonButton ScaleApplyButton;
        private C1.Win.C1Ribbon.RibbonCheckBox AutoLoadCheck;
        private C1.Win.C1Ribbon.RibbonGroup GridGroup;
        private C1.Win.C1Ribbon.RibbonButton GridSnapButton;
        private C1.Win.C1Ribbon.RibbonGroup ChannelSettingsGroup;
        private C1.Win.C1Ribbon.RibbonButton ChannelApplyButton;
        internal C1.Win.C1Ribbon.RibbonGroup WifiAPChannelGroup;
        private C1.Win.C1Ribbon.RibbonTab AnalysisTab;
        private C1.Win.C1Ribbon.RibbonGroup AnalysisGroup;
        private C1.Win.C1Ribbon.RibbonComboBox ChannelWidthCombo;
        private C1.Win.C1Ribbon.RibbonComboBox TxPowerCombo;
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
        private C1.Win.C1Ribbon.RibbonToggleButton SurveyShowToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton SurveyClearToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton SurveyRecordToggle;
        private C1.Win.C1Ribbon.RibbonGroup ExtraGroup;
        private C1.Win.C1Ribbon.RibbonButton ExportCsvButton;
        private C1.Win.C1Ribbon.RibbonButton selectNoneButton;
        private C1.Win.C1Ribbon.RibbonButton PrintLayoutButton;
        private C1.Win.C1Ribbon.RibbonTab ChannelTab;
        private C1.Win.C1Ribbon.RibbonGroup PlaybackGroup;
        private C1.Win.C1Ribbon.RibbonComboBox PlaybackSpeedCombo;
        private C1.Win.C1Ribbon.RibbonButton PlayButton;
        private C1.Win.C1Ribbon.RibbonButton PauseButton;
        private C1.Win.C1Ribbon.RibbonButton StepForwardButton;
        private C1.Win.C1Ribbon.RibbonButton StepBackButton;
        private C1.Win.C1Ribbon.RibbonButton RewindButton;
        private C1.Win.C1Ribbon.RibbonButton FastForwardButton;
        private C1.Win.C1Ribbon.RibbonButton SurveyStartButton;
        private C1.Win.C1Ribbon.RibbonGroup AutoGroup;
        private C1.Win.C1Ribbon.RibbonCheckBox SnapToWallsCheck;
        private C1.Win.C1Ribbon.RibbonSplitButton ExportSplitButton;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowMarkersToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowPathsToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowPointsToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowNoiseToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowSignalToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowNamesToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowRssiToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowChannelToggle;
        private C1.Win.C1Ribbon.RibbonGroup SnapGroup;
        private C1.Win.C1Ribbon.RibbonButton ThresholdResetButton;
        private C1.Win.C1Ribbon.RibbonCheckBox LogEnabledCheck;
        private C1.Win.C1Ribbon.RibbonSplitButton ScanSplitButton;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowGuidesToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton liveRogueMacButton;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowRangeToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton ScanToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton SurveyPauseToggle;
        private C1.Win.C1Ribbon.RibbonGroup ExportGroup;
        private C1.Win.C1Ribbon.RibbonCheckBox AutoSaveCheck;
        internal C1.Win.C1Ribbon.RibbonGroup LiveAPChannelGroup;
        private C1.Win.C1Ribbon.RibbonTab ToolsTab;
        private C1.Win.C1Ribbon.RibbonGroup ReplayGroup;
        private C1.Win.C1Ribbon.RibbonButton ViewReportsButton;
        private C1.Win.C1Ribbon.RibbonTab SettingsTab;
        private C1.Win.C1Ribbon.RibbonGroup SettingsGroup;
        private C1.Win.C1Ribbon.RibbonComboBox RegulatoryDomainCombo;
        private C1.Win.C1Ribbon.RibbonComboBox CountryCombo;
        private C1.Win.C1Ribbon.RibbonComboBox BandCombo;
        private C1.Win.C1Ribbon.RibbonGroup ModeGroup;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowGridToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowLabelsToggle;
        private C1.Win.C1Ribbon.RibbonGroup OverlayGroup;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowHeatmapToggle;
        private C1.Win.C1Ribbon.RibbonSeparator OverlaySeparator;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowWallsToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowAntennasToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton ShowCoverageToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton LiveScanToggle;
        private C1.Win.C1Ribbon.RibbonToggleButton FilterInvertToggle;
        private C1.Win.C1Ribbon.RibbonGroup LegendGroup;
        private C1.Win.C1Ribbon.RibbonGallery LegendGallery;
        private C1.Win.C1Ribbon.RibbonCheckBox AutoScaleCheck;
        private C1.Win.C1Ribbon.RibbonComboBox LiveBandCombo;
        private C1.Win.C1Ribbon.RibbonGroup ToolsGroup;
        private C1.Win.C1Ribbon.RibbonComboBox ToolCombo;
        private C1.Win.C1Ribbon.RibbonButton ToolApplyButton;
        private C1.Win.C1Ribbon.RibbonButton ToolResetButton;
        private C1.Win.C1Ribbon.RibbonComboBox SignalLevelCombo;
        private C1.Win.C1Ribbon.RibbonGroup ThresholdGroup;
        private C1.Win.C1Ribbon.RibbonCheckBox ThresholdEnabledCheck;
        private C1.Win.C1Ribbon.RibbonCheckBox ThresholdAutoCheck;
        private C1.Win.C1Ribbon.RibbonCheckBox ThresholdShowCheck;
        private C1.Win.C1Ribbon.RibbonGroup FilterGroup;
        private C1.Win.C1Ribbon.RibbonCheckBox floatingWindowCheckBox;
        private C1.Win.C1Ribbon.RibbonGroup LiveOptionsGroup;
        private C1.Win.C1Ribbon.RibbonCheckBox LiveAutoCheck;
        private C1.Win.C1Ribbon.RibbonTab ReportTab;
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
        private C1.Win.C1Ribbon.RibbonNumericBox MinRssiBox;
        private C1.Win.C1Ribbon.RibbonNumericBox MaxRssiBox;
        private C1.Win.C1Ribbon.RibbonNumericBox MaxSnrBox;
        private C1.Win.C1Ribbon.RibbonNumericBox NoiseFloorBox;
        private C1.Win.C1Ribbon.RibbonNumericBox MinSnrBox;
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
        private C1.Win.C1Command.C1DockingTabPage FloorPage;
        private ProjectWindow projectView;
        private C1.Win.C1Command.C1DockingTabPage DisplayPage;
        private FloorWindow floorView;
        private C1.Win.C1Command.C1DockingTab SurveyDockTab;
        private C1.Win.C1Command.C1DockingTabPage propertyTab;
        private PropertyGridHost.CameraPropertyGrid activeSurvey;
        private C1.Win.C1Command.C1CommandDock BottomDock;
        private C1.Win.C1Command.C1DockingTab SideDockTabs;
        private C1.Win.C1Command.C1DockingTabPage LogPage;
        private LogWindow logView;
        private C1.Win.C1Command.C1DockingTabPage logPage;
        private RogueWindow rogueView;
        private DisplayPannel displayPanel;
    }
}
