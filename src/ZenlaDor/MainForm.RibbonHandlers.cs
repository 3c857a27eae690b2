/*
 * Handles the main form's ribbon events. Each handler stores the user's choice in
 * Settings.Default, adjusts the ribbon controls that depend on it, and usually asks displayPanel
 * to repaint. The frequency, metric and HT toggle groups put a default button back in the pressed
 * state when every button is released, then return without further work. The HT20/HT40 buttons are
 * enabled only when the 5500 band and the "Data Rate" metric are both selected; the frequency
 * handler and the metric handler each apply this rule. The constructor builds the form, subscribes
 * to CallSiteHost notifications and data events, applies version and licence details, and then
 * either loads the given project or waits for one to be opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using C1.Win.C1Ribbon;
using log4net;
using System.Xml.Serialization;
using System.Net;
using System.Security.Cryptography.X509Certificates;

using ZenlaDor.Properties;
using ZenlaDor.Helper;
using ZenlaDor.Dialogs;
using Dynamic.CallSites;
using App.Logging;
using App.Support;
using System.Collections;
using RestSharp;
using ZenlaDor.locaction_api;


namespace ZenlaDor
{
    public partial class MainForm : C1RibbonForm
    {
        #region Handler

        /// <summary>
        /// Frequency band toggle: stores 2400 or 5500 depending on which band button is pressed,
        /// then updates the HT buttons and the coverage display to match.
        /// </summary>
        private void ribbonGallery2_SelectedItemChanged(object sender, System.EventArgs e)
        {
            //Toggle button group handling
            if (frequency24Button.Pressed == false && frequency50Button.Pressed == false)
            {
                // Keeps one band pressed at all times; releasing both falls back to the
                // frequency24Button choice.
                frequency24Button.Pressed = true;
                return;
            }

            if (frequency24Button.Pressed)
            {
                // In the 2400 band the HT buttons are disabled whatever metric is active.
                Settings.Default.display_frequency = 2400;
                ht20Button.Enabled = false;
                ht40Button.Enabled = false;
            }
            else if (frequency50Button.Pressed)
            {
                Settings.Default.display_frequency = 5500;
                // With 5500 and any other metric, the HT buttons keep whatever enabled state they
                // already had.
                if (Settings.Default.display_metric == "Data Rate")
                {
                    ht20Button.Enabled = true;
                    ht40Button.Enabled = true;
                }
            }
            // The channel coverage UI depends on the band, so it is rebuilt here, but only in
            // site-survey mode.
            if ( displayPanel.Mode == DisplayPannel.ModeType.SITESURVEY )
                GenerateChannelCoverageUI();
            displayPanel.Repaint(false);

            log.Debug(string.Format("Display Properties: frequency band changed -> {0}", Settings.Default.display_frequency));
        }

        /// <summary>
        /// Metric toggle: maps the pressed button to one of four metric strings, then recomputes
        /// the HT button state from both the band and the metric.
        /// </summary>
        private void OnMetricToggled(object sender, System.EventArgs e)
        {
            //Toggle button group handling
            if (metricSignalLevelButton.Pressed == false && metricDataRateButton.Pressed == false && metricChannelCoverageButton.Pressed == false && metricLoctionButton.Pressed==false)
            {
                // Releasing every metric button falls back to "Signal Level".
                metricSignalLevelButton.Pressed = true;
                return;
            }

            if (metricSignalLevelButton.Pressed)
            {
                Settings.Default.display_metric = "Signal Level";
                log.Debug("Display Properties: coverage metric type changed -> signal level");
            }
            else if (metricDataRateButton.Pressed)
            {
                Settings.Default.display_metric = "Data Rate";
                log.Debug(string.Format("Display Properties: coverage metric type changed -> data rate, {0}", Settings.Default.display_ht_mode));
            }
            else if (metricChannelCoverageButton.Pressed)
            {
                Settings.Default.display_metric = "Channel Coverage";
                // The channel coverage UI is rebuilt only in site-survey mode, the same as in the
                // band handler.
                if (displayPanel.Mode == DisplayPannel.ModeType.SITESURVEY )
                    GenerateChannelCoverageUI();
                log.Debug("Display Properties: coverage metric type changed -> channel coverage");
            }
            else if (metricLoctionButton.Pressed)
            {
                Settings.Default.display_metric = "Location";
                log.Debug("Display Properties: coverage metric type changed ->AP Location Readiness");
            }

            bool isDataRateMode = Settings.Default.display_metric == "Data Rate";
            // For example, 5500 with "Data Rate" enables both HT buttons, while 2400 with "Data
            // Rate" disables them; isDataRateMode is always true inside this branch.
            if (Settings.Default.display_frequency == 5500 && Settings.Default.display_metric == "Data Rate")
            {
                ht40Button.Enabled = isDataRateMode;
                ht20Button.Enabled = isDataRateMode;
            }
            else
            {
                ht40Button.Enabled = false;
                ht20Button.Enabled = false;
            }

            displayPanel.Repaint(false);

        }

        /// <summary>
        /// HT mode toggle: releasing both HT buttons falls back to HT40; otherwise the pressed
        /// button decides the stored mode.
        /// </summary>
        private void OnHtModeToggled(object sender, EventArgs e)
        {
            //Toggle button action group
            if (ht40Button.Pressed == false && ht20Button.Pressed == false)
            {
                ht40Button.Pressed = true;
                return;
            }
            if (ht40Button.Pressed)
                Settings.Default.display_ht_mode = "HT40";
            else if (ht20Button.Pressed)
                Settings.Default.display_ht_mode = "HT20";

            displayPanel.Repaint(false);

            log.Debug(string.Format("Display Properties: coverage metric type changed -> data rate, {0}", Settings.Default.display_ht_mode));
        }
        /// <summary>
        /// Direct HT40 selection sets both Pressed states explicitly, so only one HT button stays
        /// pressed.
        /// </summary>
        private void OnHt40Selected(object sender, EventArgs e)
        {
            //Toggle button action group
            Settings.Default.display_ht_mode = "HT40";
            ht40Button.Pressed = true;
            ht20Button.Pressed = false;

            displayPanel.Repaint(false);

            log.Debug(string.Format("Display Properties: coverage metric type changed -> data rate, {0}", Settings.Default.display_ht_mode));
        }

        private void OnHt20Selected(object sender, EventArgs e)
        {
            //Toggle button action group
            Settings.Default.display_ht_mode = "HT20";
            ht40Button.Pressed = false;
            ht20Button.Pressed = true;

            displayPanel.Repaint(false);

            log.Debug(string.Format("Display Properties: coverage metric type changed -> data rate, {0}", Settings.Default.display_ht_mode));
        }

        private void OnZoneChanged(object sender, EventArgs e)
        {
            Settings.Default.autoplan_zone = autoPlannerZoneBox.Text;
        }

        private void OnApplicationChanged(object sender, EventArgs e)
        {
            Settings.Default.autoplan_application = ApplicationCombo.Text;
        }

        private void OnDeviceChanged(object sender, EventArgs e)
        {
            // Stores the device by list position rather than by text, unlike the zone and
            // application settings above.
            Settings.Default.autoplan_device = DeviceCombo.SelectedIndex;
        }

        /// <summary>
        /// The saved index is a gallery position. PopulateApGallery adds one item per
        /// non-discontinued device row, hidden items included, and CallSiteHost resolves that
        /// position to a device row whose defaults are then applied.
        /// </summary>
        private void OnApSelected(object sender, EventArgs e)
        {
            Settings.Default.planner_selected_ap = plannerAPGallery.SelectedIndex;
            APPDS.deviceRow row = CallSiteHost.FindEnabledDeviceRow(plannerAPGallery.SelectedIndex);
            CallSiteHost.ApplyAccessPointDefaults(row);
        }

        private void OnCameraSelected(object sender, EventArgs e)
        {
            // The camera selection follows the same index-to-row path as the AP gallery.
            Settings.Default.camera_selected = cameraGallery.SelectedIndex;
            APPDS.cameraRow row = CallSiteHost.FindCameraRowAt(cameraGallery.SelectedIndex);
            CallSiteHost.ApplyCameraDefaults(row);
        }

        private void OnWallSelected(object sender, EventArgs e)
        {
            Settings.Default.planner_selected_wall = wallsComboBox.SelectedIndex;
        }

        private void OnWaitTimeChanged(object sender, EventArgs e)
        {
            // The wait time is stored as the raw box text; no numeric parsing happens here.
            Settings.Default.survey_wait_time = waitingTimeBox.Text;
            log.Debug(string.Format("Survey Properties: waiting time -> {0} sec", waitingTimeBox.Text));
        }

        private void OnWlanInterfaceChanged(object sender, EventArgs e)
        {
            // Stores the selected item's text but logs the box text.
            Settings.Default.survey_adapter = wirelessAdapterBox.SelectedItem.Text;
            log.Debug(string.Format("Survey Properties: selected wlan interface -> {0}", wirelessAdapterBox.Text));
        }

        /// <summary>
        /// Rebuilds the adapter list every time it opens. When WlanHelper.items is null, a single
        /// "None" entry is shown; a non-null empty collection leaves the list empty.
        /// </summary>
        private void OnWlanInterfaceDropDown(object sender, EventArgs e)
        {
            wirelessAdapterBox.Items.Clear();

            if (WlanHelper.items != null)
            {
                foreach (string id in WlanHelper.items.Keys)
                {
                    wirelessAdapterBox.Items.Add(id);
                }
            }
            else
                wirelessAdapterBox.Items.Add("None");
        }

        /// <summary>
        /// Edits the currently selected wall material. Cancel leaves it untouched. On OK,
        /// attenuation and colour are copied onto the material object and persisted in
        /// MaterialCache under the material ID, then the plan repaints.
        /// </summary>
        private void OnCustomizeWallType(object sender, EventArgs e)
        {
            ZenlaDor.Dialogs.CustomizeWallTypeForm wallTypeForm = new ZenlaDor.Dialogs.CustomizeWallTypeForm();
            ZenlaDor.Helper.Material material = AppInfo.DisplaySettings.SelectedWallMaterial;
            wallTypeForm.Material = material;
            if (wallTypeForm.ShowDialog() == DialogResult.OK)
            {
                material.Attenuation = wallTypeForm.Attenuation;
                Materials.MaterialCache.SaveAttenuationOverride(material.ID, material.Attenuation);

                material.Color = wallTypeForm.Color;
                Materials.MaterialCache.SetColor(material.ID, material.Color);

                displayPanel.Repaint(false);
            }
        }

        private void OnShowRoguesChanged(object sender, EventArgs e)
        {
            Settings.Default.live_show_rogue = showRoguesBox.Checked;
            displayPanel.Repaint(false);
            log.Debug(string.Format("Live Service Properties: show rogues -> {0}", showRoguesBox.Checked));
        }

        private void OnShowAlertZoneChanged(object sender, EventArgs e)
        {
            Settings.Default.live_show_alert_zone = showAlertZoneBox.Checked;
            displayPanel.Repaint(false);
            log.Debug(string.Format("Live Service Properties: show alert zone -> {0}", showAlertZoneBox.Checked));
        }

        private void OnShowAutoPlanZoneChanged(object sender, EventArgs e)
        {
            Settings.Default.autoplan_show_zone = autoPlannerShowZonesBox.Checked;
            displayPanel.Repaint(false);
            log.Debug(string.Format("Auto Planner Properties: show zone -> {0}", autoPlannerShowZonesBox.Checked));
        }

        private void OnAutoCacChanged(object sender, EventArgs e)
        {
            Settings.Default.auto_CAC = autoCACCheckBox.Checked;
            // Only turning auto-calculation on triggers a repaint; turning it off just stores the
            // flag.
            if (autoCACCheckBox.Checked) displayPanel.Repaint(false);
            log.Debug(string.Format("Auto Calculate Properties: show zone -> {0}", autoCACCheckBox.Checked));
        }

        #region Button Handler

        /// <summary>
        /// Selects the item whose text matches the box's current text. If nothing matches, it falls
        /// back to the first item: with items "A","B" and text "C", IndexOf gives -1, so index 0 is
        /// selected.
        /// </summary>
        public void SyncItem(C1.Win.C1Ribbon.RibbonComboBox box)
        {
            int i = box.Items.IndexOf(box.Text);
            if (i == -1)
                box.SelectedIndex = 0;
            else
                box.SelectedIndex = i;
        }


        #endregion

        /// <summary>
        /// Makes the toolbox display checkboxes behave like a radio group: every checkbox in the
        /// group is unchecked except the sender. Checkboxes 1 to 3 then map to display types 0 to
        /// 2.
        /// </summary>
        private void ToolboxButton_CheckedChanged(object sender, EventArgs e)
        {
            foreach (C1.Win.C1Ribbon.RibbonCheckBox checkbox in toolboxDisplayGroup.Items)
                checkbox.Checked = (sender == checkbox);

            if (sender == toolboxDisplayCheckBox1) Settings.Default.toolbox_display_type = 0;
            if (sender == toolboxDisplayCheckBox2) Settings.Default.toolbox_display_type = 1;
            if (sender == toolboxDisplayCheckBox3) Settings.Default.toolbox_display_type = 2;

            displayPanel.UpdateToolboxDisplay();
        }

        /// <summary>
        /// The reset-layout button appears only while floating windows are enabled; disabling them
        /// also restores the default layout.
        /// </summary>
        private void OnFloatingWindowToggled(object sender, EventArgs e)
        {
            bool check = ((C1.Win.C1Ribbon.RibbonCheckBox)sender).Checked;
            Settings.Default.floating_window_enable = check;
            resetLayoutButton.Visible = check;

            if (!check) LoadDefaultLayout();
        }

        /// <summary>
        /// The camera and AP checkboxes are kept mutually exclusive. FloorPlan_Setting is 1 for
        /// cameras and 0 for APs. Camera mode enables apLayer and disables clientLayer, AP mode
        /// does the reverse, and the coverage layer is off in both. Setting the other box's Checked
        /// here can raise that box's own handler.
        /// </summary>
        private void OnShowCameraToggled(object sender, EventArgs e)
        {
            if (CameraCheckBox.Checked)
            {
                Settings.Default.FloorPlan_Setting = 1;
                APCheckBox.Checked = false;
                displayPanel.CoverageLayer.Enable = false;
                displayPanel.clientLayer.Enable = false;
                displayPanel.apLayer.Enable = true;
                log.Debug(string.Format("Floor Plan will show Camera: -> {0}", CameraCheckBox.Checked));
            }
            else
            {
                Settings.Default.FloorPlan_Setting = 0;
                displayPanel.CoverageLayer.Enable = false;
                displayPanel.clientLayer.Enable = true;
                displayPanel.apLayer.Enable = false;
                CameraCheckBox.Checked = false;
                log.Debug(string.Format("Floor Plan will show AP: -> {0}", APCheckBox.Checked));
                APCheckBox.Checked = true;
                displayPanel.Repaint(true);
            }

        }

        /// <summary>
        /// Mirror of the camera handler: checked selects the AP view (setting 0), unchecked
        /// switches to the camera view (setting 1). Both branches repaint.
        /// </summary>
        private void OnShowApToggled(object sender, EventArgs e)
        {
            if (APCheckBox.Checked)
            {
                Settings.Default.FloorPlan_Setting = 0;
                displayPanel.clientLayer.Enable = true;
                displayPanel.apLayer.Enable = false;
                displayPanel.CoverageLayer.Enable = false;
                CameraCheckBox.Checked = false;

                displayPanel.Repaint(true);
            }
            else
            {
                Settings.Default.FloorPlan_Setting = 1;
                CameraCheckBox.Checked = true;
                displayPanel.CoverageLayer.Enable = false;
                displayPanel.clientLayer.Enable = false;
                displayPanel.apLayer.Enable = true;

                displayPanel.Repaint(true);
            }
        }

        /// <summary>
        /// Rebuilds the AP gallery from the device table, skipping discontinued rows and filtering
        /// visibility by the text of apTypeComboBox.
        /// </summary>
        private void PopulateApGallery(object sender, EventArgs e)
        {
            string str = apTypeComboBox.Text;

            plannerAPGallery.Items.Clear();

            foreach (APPDS.deviceRow row in CallSiteHost.GetAppData().device)
            {
                if (row.discontinued)
                    continue;
                Bitmap pic = LoadScaledThumbnail(row.picture);
                RibbonGalleryItem item = new RibbonGalleryItem(row.name, pic);
                // Prefix match against the text of apTypeComboBox, case-sensitive. When the filter is
                // exactly the base series name, the three sub-series prefixes checked below are
                // hidden, so only the base series shows.
                if (row.name.StartsWith(str))
                    if (str == "FortiAP") 
                        if (row.name.StartsWith("FortiAP-S") || row.name.StartsWith("FortiAP-U") || row.name.StartsWith("FortiAP-C")) 
                        item.Visible = false;
                        else item.Visible = true;
                    else 
                        item.Visible = true;
                else item.Visible = false;
                // Hidden items are still added, so a device's gallery position does not depend on
                // the filter text.
                plannerAPGallery.Items.Add(item); 
            }
        }

        #endregion


        #region Constructor

        private static readonly ILog log = LogConfigurator.CreateLogger(typeof(MainForm));
        public static string key = "ZenlaDor gate credentials";
        /// <summary>
        /// Set from CallSiteHost.Project in the constructor; its SurveyData table is watched for
        /// deleted rows.
        /// </summary>
        private ProjectDataSet projectData;
        private PropagationConfiguraitonForm PropConfigDlg;
        private System.ComponentModel.BackgroundWorker pollWorker;
        private System.ComponentModel.IContainer components;
        private bool hasUnsavedChanges;
        private string filePath;
        private bool FileSave;
        private ExtBitmap.BlurType blurType;

        private delegate void AccessPointsHandler(ArrayList wtp_list, ProjectDataSet.GaldaviaGateRow fg);
        private delegate void RogueLocationsHandler(List<RogueLocation> list, ProjectDataSet.GaldaviaGateRow fg);
        private delegate void SurveyImportHandler(IRestResponse<List<ZenlaDor.rest_system_api.wlap>> response);
        private delegate void SetControlsEnabledHandler(bool enabled);
        private delegate void SetBusyHandler(bool force_refresh);
        private delegate void SetItemEnabledHandler(bool enabled);

        /// <summary>
        /// Order matters here. AppInitializer runs first. InitializeComponent must run before
        /// statusMessage and logView get log appenders, because those controls are created there.
        /// The CallSiteHost handlers are registered before LoadProject, so loading a project
        /// already reaches them.
        /// </summary>
        public MainForm(string filename)
        {
            AppInitializer.Initialize();

            pollWorker = null;
            hasUnsavedChanges = false;
            components = null;
            filePath = "";
            FileSave = false;

            projectData = CallSiteHost.Project;
            PropConfigDlg = new PropagationConfiguraitonForm();

            InitializeComponent();

            LogConfigurator.AttachAppender(statusMessage);
            LogConfigurator.AttachAppender(logView);

            InitializeRibbon();

            ApplyVersionAndLicense();

            // The rogue view stays visible, but its tab is taken out of the side dock.
            rogueView.Visible = true;
            SideDockTabs.TabPages.Remove(rogueTab);


            setAPLocationCheckBox.Visible = false;

            // The AP-location and rogue display flags are reset to false on every start, whatever
            // was saved before.
            Settings.Default.live_set_ap_location = false;
            Settings.Default.live_show_rogue = false;

            // These callbacks let CallSiteHost notifications (mode, edit mode, visibility, dirty
            // state, selected row) update the ribbon and project view.
            CallSiteHost.ModeChangedHandlers.Add(new Action<bool>(SetControlsEnabled));
            CallSiteHost.EditModeChangedHandlers.Add(new Action<bool>(SetControlsEnabled2));
            CallSiteHost.VisibilityChangedHandlers.Add(new Action<bool>(SetItemEnabled));
            CallSiteHost.DirtyChangedHandlers.Add(new Action<bool>(SetBusy));
            CallSiteHost.RowChangedHandlers.Add(new Action<DataRow>(SelectNodeForRow));

            //events
            displayPanel.SurveyPathCompleted += new EventHandler(OnSurveyPathCompleted);
            projectData.SurveyData.RowDeleted += new DataRowChangeEventHandler(OnSurveyDataRowDeleted);
            DataRefresher.Broadcaster.StopRequested += StopLiveService;

            // to determine if server certificate is valid.
            ServicePointManager.ServerCertificateValidationCallback += ValidateServerCertificate;


            projectView.ParentForm = this;
            displayPanel.ParentForm1 = this;

            log.Debug("Entering application");
            // An empty filename starts with no project, and controls are updated through a
            // mode-changed notification with false.
            if (filename == string.Empty)
            {
                log.Info("Select a new Project or open an existing one");
                CallSiteHost.NotifyModeChanged(false);
            } else
            {
                // The argument is parsed as a URI and its path is unescaped, so an escaped
                // sequence such as %20 becomes a space before the path is loaded.
                Uri DBPath = new Uri(filename);
                string path = Uri.UnescapeDataString(DBPath.AbsolutePath);
                LoadProject(path);
            }
        }

        #endregion

        /// <summary>
        /// Moves the window to the origin only when both coordinates are negative; a single
        /// negative coordinate is left as it is.
        /// </summary>
        private void OnFormShown(object sender, EventArgs e)
        {
            if (Location.X < 0 && Location.Y < 0)
                Location = new Point(0, 0);
            ApplyDeveloperOptions();
        }

        /// <summary>
        /// Builds the version suffix and title, refreshes sample files after a version change, and
        /// sets ribbon tab visibility from the licence and the enterprise flag.
        /// </summary>
        private void ApplyVersionAndLicense()
        {
            string postfix;
            Version ver = Assembly.GetExecutingAssembly().GetName().Version;
            postfix = string.Format(" v{0}.{1}.{2} Build {3:0000}", ver.Major, ver.Minor, ver.Revision, ver.Build);

            // A suffix that differs from the stored one counts as a new release: sample planners
            // are copied and the new suffix is written under HKCU\Software\<companyName> as
            // PrevVersionNumber. Any registry failure, including a missing Software key, is only
            // logged.
            if (AppInfo.DisplaySettings.prevVersionNumber != postfix)   // new release installed
            {
                CopySamplePlanners();

                try
                {
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true);
                    key = key.CreateSubKey(AppInfo.DisplaySettings.companyName);
                    key.SetValue("PrevVersionNumber", postfix, Microsoft.Win32.RegistryValueKind.String);
                }
                catch (System.Exception e)
                {
                    log.Error("Unable to save current version number, error message:" + e.Message);
                }
            }


            // The licence file is read before the title and tab visibility, because both use
            // LicenseMgr values.
            LicenseMgr.ReadLicenseFile();
            Text = LicenseMgr.ProductName +  postfix;


            AppInfo.DisplaySettings.programTitle = Text;

            // The debug tab is shown only in enterprise mode. The survey and live tabs are shown
            // when their licence flag is set or enterprise mode is on.
            debugRibbonTab.Visible = AppInfo.DisplaySettings.enterprise;


            sitesurveyRibbonTab.Visible = LicenseMgr.SiteSurveyEnabled || AppInfo.DisplaySettings.enterprise;
            liveRibbonTab.Visible = LicenseMgr.LocationServiceEnabled || AppInfo.DisplaySettings.enterprise;
        }

        private void ApplyDeveloperOptions()
        {
        }
    }
}
