/*
 * Builds the main form's ribbon from saved settings and application data, and handles zooming, tab
 * and mode switching, display toggles and bitmap loading. InitializeRibbon fills combos and
 * galleries from number ranges, the material cache and the device, camera and application tables,
 * then restores selections from Properties.Settings.Default. A stored index past the end of its
 * list is reset to 0 and written back. Autoplan device labels go into DeviceCombo in the same
 * order as their entries in the AppInfo.DisplaySettings autoplan list, so one index serves both.
 * The zoom handlers keep displayPanel.Zoom, zoomTrackBar and zoomTextLabel in step at 0.25 zoom
 * per trackbar unit, and several setters marshal onto the UI thread with Invoke before touching
 * controls.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Diagnostics;

using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.Win.C1Command;

using System.Collections;

using ManagedWifi;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using Dynamic.CallSites;

namespace ZenlaDor
{
    public partial class MainForm : C1.Win.C1Ribbon.C1RibbonForm
    {
        private void InitializeRibbon()
        {
            // The results view shares the config dialog's gradient editor instead of holding its
            // own copy.
            ResultMatrix.Gradient = PropConfigDlg.gradientEditor;

            Size = Properties.Settings.Default.mainForm_size;

            // Adds 36 entries, from -60 first down to -95, one step apart.
            for (int i = -60; i >= -95; i--) SignalLevelCombo.Items.Add(new RibbonButton(i.ToString()));

            SyncItem(SignalLevelCombo);

            // Both opacity boxes get the same eleven entries, 0 through 100 in tens, so a stored
            // opacity of 30 sits at index 3.
            for (int i = 0; i <= 100; i += 10)
            {
                backgroundOpacityBox.Items.Add(new RibbonButton(i.ToString()));
                coverageOpacityBox.Items.Add(new RibbonButton(i.ToString()));
            }

            // The stored opacity is looked up by its text among the items added above.
            backgroundOpacityBox.SelectedIndex = backgroundOpacityBox.Items.IndexOf(AppInfo.DisplaySettings.SelectedDisplayBackgroundOpacity.ToString());

            coverageOpacityBox.SelectedIndex = coverageOpacityBox.Items.IndexOf(AppInfo.DisplaySettings.SelectedDisplayCoverageOpacity.ToString());

            for (int i = 1; i <= 10; i++) contourBox.Items.Add(new RibbonButton(i.ToString()));

            // Contour entries 1 to 10 sit at indexes 0 to 9, so a stored contour of 4 selects
            // index 3.
            contourBox.SelectedIndex = AppInfo.DisplaySettings.SelectedDisplayContour - 1;

            // Each gradient is drawn as a 50 by 35 preview; the gallery item keeps the gradient id
            // as a string in its Tag.
            Rectangle rect = new Rectangle(0, 0, 50, 35);
            foreach (int gid in PropConfigDlg.GradientIDList)
            {
                Image img = PropConfigDlg.GradientBuilderDict[gid].GetGradientImage(rect);
                RibbonGalleryItem item = new RibbonGalleryItem("", img);
                item.Tag = gid.ToString();
                coverageGradientGallery.Items.Add(item);
            }

            // The builders are cleared once their previews are drawn, so later code cannot find
            // these ids in GradientBuilderDict unless it is filled again.
            PropConfigDlg.GradientBuilderDict.Clear();

            // GetGradientIndex is treated as one-based here, so a result of 1 selects the first
            // gallery item.
            coverageGradientGallery.SelectedIndex = AppInfo.DisplaySettings.GetGradientIndex() - 1;
            
            foreach (Helper.Material m in Materials.MaterialCache.GetAllMaterials())
            {
                RibbonButton button = new RibbonButton(m.ButtonText);
                // The button is declared inside the loop, so each handler updates its own entry
                // and keeps its text equal to the material's ButtonText after the attenuation
                // changes.
                m.AttenuationChanged += delegate(object sender1, EventArgs args1)
                {
                    button.Text = m.ButtonText;
                };
                wallsComboBox.Items.Add(button);
            }

            // If the list now has fewer materials than the saved index expects, the setting falls
            // back to the first entry.
            if (Properties.Settings.Default.planner_selected_wall >= wallsComboBox.Items.Count)
                Properties.Settings.Default.planner_selected_wall = 0;

            wallsComboBox.SelectedIndex = Properties.Settings.Default.planner_selected_wall;

            // floorplan settings
            if (APCheckBox.Checked)
                Properties.Settings.Default.FloorPlan_Setting = 0;

            // These vendor names are both the combo entries and the name prefixes used below to
            // show or hide gallery devices.
            apTypeComboBox.Items.Add("FortiAP");
            apTypeComboBox.Items.Add("FortiAP-S");
            apTypeComboBox.Items.Add("FortiAP-U");
            apTypeComboBox.Items.Add("FortiAP-C");
            apTypeComboBox.Items.Add("FortiWifi");
            apTypeComboBox.Items.Add("MeruAP");

            SyncItem(apTypeComboBox);

            // The vendor text read after SyncItem decides which devices start out visible.
            string vendor = apTypeComboBox.Text;

            // reset the device gallery
            if (plannerAPGallery.Items.Count > 0)
                plannerAPGallery.Items.Clear();

            // fill the device gallery
            foreach (APPDS.deviceRow ap in CallSiteHost.GetAppData().device)
            {
                APPDS.deviceRow row = ap;
                // Discontinued devices are left out of the gallery entirely, so gallery indexes
                // count only active devices.
                if (row.discontinued)
                    continue;

                Bitmap bitmap = LoadScaledThumbnail(row.picture);
                RibbonGalleryItem item = new RibbonGalleryItem(row.name, bitmap);
                // A device shows only when its name starts with the vendor text. The first vendor
                // entry is also a prefix of the names of the "-S", "-U" and "-C" families, so for
                // that vendor those three families are hidden explicitly.
                if (row.name.StartsWith(vendor))
                {
                    if (vendor == "FortiAP")
                    {
                        if (row.name.StartsWith("FortiAP-S") || row.name.StartsWith("FortiAP-U") || row.name.StartsWith("FortiAP-C"))
                            item.Visible = false;
                        else
                            item.Visible = true;
                    }
                    else item.Visible = true;
                }
                else item.Visible = false;

                // Hidden items are still added, so the saved selection index counts them as well.
                plannerAPGallery.Items.Add(item);
            }

            // restore the selected index of the device gallery
            if (Properties.Settings.Default.planner_selected_ap >= plannerAPGallery.Items.Count)
                Properties.Settings.Default.planner_selected_ap = 0;
            plannerAPGallery.SelectedIndex = Properties.Settings.Default.planner_selected_ap;            

            // fill the camera gallery
            foreach (APPDS.cameraRow row in CallSiteHost.GetAppData().camera)
            {
                // Camera pictures are kept at their native size, unlike the 60-pixel-wide device
                // thumbnails.
                Bitmap bitmap = LoadBitmapResource(row.picture);
                RibbonGalleryItem item = new RibbonGalleryItem(row.product_id, bitmap);
                cameraGallery.Items.Add(item);
            }

            // restore the selected index of the camera gallery
            if (Properties.Settings.Default.camera_selected >= cameraGallery.Items.Count)
                Properties.Settings.Default.camera_selected = 0;
            cameraGallery.SelectedIndex = Properties.Settings.Default.camera_selected;


            // The zone box lists the CoverageType names in declaration order.
            foreach (object val in Enum.GetValues(typeof(CoverageType)))
                autoPlannerZoneBox.Items.Add(val.ToString());

            SyncItem(autoPlannerZoneBox);

            // autoplan device
            foreach (APPDS.deviceRow device in CallSiteHost.GetAppData().device)
            {
                // A frequency of -1 marks a missing radio, so each active device yields zero, one
                // or two entries. A radio1_frequency of 5500 is labelled "5.5 GHz".
                if (device.radio1_frequency != -1 && !device.discontinued)
                {
                    string rlabel = string.Format("{0}, Radio {1} - {2:0.0} GHz", device.name, 1, device.radio1_frequency / 1000.0);
                    DeviceCombo.Items.Add(rlabel);

                    // Each entry records the device id, the radio number and the frequency. It is
                    // appended right after its combo label, which keeps both lists in the same
                    // order.
                    Hashtable ht = new Hashtable(2);
                    ht.Add("id", device.device_id);
                    ht.Add("radio", 1);
                    ht.Add("frequency", device.radio1_frequency);
                    AppInfo.DisplaySettings.GetAutoplanDevices().Add(ht);
                }
                if (device.radio2_frequency != -1 && !device.discontinued)
                {
                    string rlabel = string.Format("{0}, Radio {1} - {2:0.0} GHz", device.name, 2, device.radio2_frequency / 1000.0);
                    DeviceCombo.Items.Add(rlabel);

                    Hashtable ht = new Hashtable(2);
                    ht.Add("id", device.device_id);
                    ht.Add("radio", 2);
                    ht.Add("frequency", device.radio2_frequency);
                    AppInfo.DisplaySettings.GetAutoplanDevices().Add(ht);
                }
            }

            // The saved device index is checked against the autoplan list, which is the list the
            // combo index points into.
            if (Properties.Settings.Default.autoplan_device >= AppInfo.DisplaySettings.GetAutoplanDevices().Count)
                Properties.Settings.Default.autoplan_device = 0;

            DeviceCombo.SelectedIndex = Properties.Settings.Default.autoplan_device;

            // autoplan applications
            foreach (APPDS.autoplan_applicationsRow row in CallSiteHost.GetAppData().autoplan_applications)
                ApplicationCombo.Items.Add(row.name);

            SyncItem(ApplicationCombo);

            // flatten map
            if (AppInfo.DisplaySettings.SelectedToolboxDisplayType == 0) toolboxDisplayCheckBox1.Checked = true;
            if (AppInfo.DisplaySettings.SelectedToolboxDisplayType == 1) toolboxDisplayCheckBox2.Checked = true;
            if (AppInfo.DisplaySettings.SelectedToolboxDisplayType == 2) toolboxDisplayCheckBox3.Checked = true;

            displayPanel.UpdateToolboxDisplay();

            // 2400 presses the 2.4 GHz button and disables both HT buttons. 5500 presses the 5 GHz
            // button and enables the HT buttons only when the metric is "Data Rate". Any other
            // frequency leaves these buttons unchanged.
            if (AppInfo.DisplaySettings.SelectedDisplayFrequency == 2400)
            {
                frequency24Button.Pressed = true;
                ht20Button.Enabled = false;
                ht40Button.Enabled = false;
            }
            else if (AppInfo.DisplaySettings.SelectedDisplayFrequency == 5500)
            {
                frequency50Button.Pressed = true;
                if (AppInfo.DisplaySettings.SelectedDisplayMetric == "Data Rate")
                {
                    ht20Button.Enabled = true;
                    ht40Button.Enabled = true;
                }
            }

            if (AppInfo.DisplaySettings.SelectedDisplayMetric == "Signal Level") metricSignalLevelButton.Pressed = true;
            else if (AppInfo.DisplaySettings.SelectedDisplayMetric == "Channel Coverage") metricChannelCoverageButton.Pressed = true;
            else if (AppInfo.DisplaySettings.SelectedDisplayMetric == "Data Rate")
            {
                metricDataRateButton.Pressed = true;
            }

            // The metric handler is run directly with null sender and args once the pressed state
            // is set, so it must not depend on either argument.
            OnMetricToggled(null, null);

            // Any stored HT mode other than "HT20", including an empty one, presses HT40.
            if (AppInfo.DisplaySettings.SelectedDisplayHTMode == "HT20") ht20Button.Pressed = true;
            else ht40Button.Pressed = true;

            absoluteRangeBox.Checked = AppInfo.DisplaySettings.SelectedDisplayGradientAbsolute;
            // The stored polling index is used as-is, with no range check.
            rtPollingIntervalComboBox.SelectedIndex = AppInfo.DisplaySettings.SelectedLivePollingIntervalIndex;

            setAPLocationCheckBox.Checked = Properties.Settings.Default.live_set_ap_location;
            showRoguesBox.Checked = AppInfo.DisplaySettings.SelectedLiveShowRogues;
            autoPlannerShowZonesBox.Checked = AppInfo.DisplaySettings.SelectedAutoPlanShowZone;
            showAlertZoneBox.Checked = AppInfo.DisplaySettings.SelectedLiveShowAlertZone;

            // Only a checked box writes the setting; an unchecked box leaves the stored value
            // alone.
            if (autoCACCheckBox.Checked) Properties.Settings.Default.auto_CAC = true;

            // Registers 22 display toggle buttons (planner, survey, live AP and rogue) with the
            // display settings. The camera toggle buttons are not in this list.
            AppInfo.DisplaySettings.GetToggleControls().Add(wifiNameButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(wifiTypeButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(wifiOrientationButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(DirectionButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(wifiRadiosButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(ChannelButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(surveyPointRadiusButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(surveyPointTimeButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(surveyPathButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(liveAPNameButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(liveAPTypeButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(liveAPDirectionButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(liveAPOrientationButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(liveAPPowerButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(liveAPClientsButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(liveAPChannelButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(liveAPWTPButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(liveRogueAOUButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(liveRogueMacButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(liveRogueNameButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(liveRogueSSIDButton);
            AppInfo.DisplaySettings.GetToggleControls().Add(liveRogueLastUpdateButton);

            // Items hold the enum names, so OnBlurTypeChanged can parse the selected text back
            // into a BlurType. Median9x9 is listed first and becomes the default at index 0.
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.Median9x9.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.GaussianBlur3x3.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.GaussianBlur5x5.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.GaussianBlur7x7.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.Mean3x3.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.Mean5x5.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.Mean7x7.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.Mean9x9.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.Mean11x11.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.Mean13x13.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.Median3x3.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.Median5x5.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.Median7x7.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.Median11x11.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.MotionBlur5x5.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.MotionBlur5x5At135Degrees.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.MotionBlur5x5At45Degrees.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.MotionBlur7x7.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.MotionBlur7x7At135Degrees.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.MotionBlur7x7At45Degrees.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.MotionBlur9x9.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.MotionBlur9x9At135Degrees.ToString());
            cmbBlurFilter.Items.Add(ExtBitmap.BlurType.MotionBlur9x9At45Degrees.ToString());
            cmbBlurFilter.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies every *.planner file from the Resources folder next to the executable into
        /// "BrariVio Samples" under the user's documents folder. Existing copies are overwritten,
        /// so edits made to them there are replaced. Any failure is logged and not rethrown, so a
        /// copy can stop partway through.
        /// </summary>
        private void CopySamplePlanners() 
        {
            try
            {
                String sourcePath = Path.GetDirectoryName(Application.ExecutablePath);
                sourcePath = Path.Combine(sourcePath, "Resources");

                String destPath = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                destPath = Path.Combine(destPath, "BrariVio Samples");
                if (!Directory.Exists(destPath))
                    Directory.CreateDirectory(destPath);

                // Only files directly inside Resources are matched; subfolders are not searched.
                String[] srcFiles = Directory.GetFiles(sourcePath, "*.planner");

                foreach (String srcFilePath in srcFiles)
                {
                    String srcFileName = Path.GetFileName(srcFilePath);
                    String destFilePath = Path.Combine(destPath, srcFileName);
                    File.Copy(srcFilePath, destFilePath, true);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, without its stack trace.
                log.Error("SamplePlannerMigration: " + ex.Message);
            }
        }

        /// <summary>
        /// Each wheel event moves the zoom by 0.25, whatever the size of Delta. A step that would
        /// go below 0.5 or above 5 is dropped, so at 0.5 scrolling down keeps 0.5. The trackbar is
        /// then set to zoom divided by 0.25 (1.5 gives 6), and the label never shows less than 25%.
        /// </summary>
        private void OnMouseWheelZoom(object sender, MouseEventArgs e)
        {
            float step = 0.25f;
            float oldZoom = displayPanel.Zoom;
            if (e.Delta < 0)
            {
                float newZoom = oldZoom - step;
                if (newZoom >= 0.50) displayPanel.Zoom = newZoom;
            }
            else if (e.Delta > 0)
            {
                float newZoom = oldZoom + step;
                if (newZoom <= 5f) displayPanel.Zoom = newZoom;
            }

            zoomTrackBar.Value = Math.Max(0, (int)Math.Round(displayPanel.Zoom / 0.25));
            zoomTextLabel.Text = Math.Max(25f, displayPanel.Zoom * 100f) + "%";
        }

        /// <summary>
        /// Zoom-to-fit runs only when a floor is loaded. The label truncates to whole percent, so a
        /// fitted zoom of 0.8333 shows "83%" while the trackbar rounds 3.33 to 3.
        /// </summary>
        private void zoomFitButton_Click(object sender, EventArgs e)
        {
            if (CallSiteHost.GetCurrentFloorData() != null)
            {
                // invoke zoom to fit function
                displayPanel.Zoom2Fit();

                int newZoomTrackBarValue = Math.Max(0, (int)Math.Round(displayPanel.Zoom / 0.25));
                zoomTrackBar.Value = newZoomTrackBarValue;
                zoomTextLabel.Text = Math.Max(25, (int)(displayPanel.Zoom * 100)) + "%";
            }
        }

        /// <summary>
        /// Trackbar value v sets the zoom to v times 0.25, so 6 gives 1.5 and "150%". A value of 0
        /// gives zoom 0, while the label still shows 25%.
        /// </summary>
        private void OnZoomTrackBarChanged(object sender, EventArgs e)
        {
            displayPanel.Zoom = zoomTrackBar.Value * 0.25f;
            zoomTextLabel.Text = Math.Max(25f, displayPanel.Zoom * 100f) + "%";
        }

        /// <summary>
        /// Switches to the ribbon tab that edits the given row's type, unless the display, reports
        /// or debug tab is active. Rogue rows switch to the live tab only once they are located,
        /// and any other row type changes nothing.
        /// </summary>
        private void SelectNodeForRow(DataRow row)
        {
            if (displayRibbonTab.Selected || reportsRibbonTab.Selected || debugRibbonTab.Selected)
                return;

            if (row is ProjectDataSet.AccessPointRow || row is ProjectDataSet.AutoPlanZoneRow)
                wifiplannerRibbonTab.Selected = true;
            else if (row is ProjectDataSet.SurveyPathRow || row is ProjectDataSet.SurveyPointRow)
                sitesurveyRibbonTab.Selected = true;
            else if (row is ProjectDataSet.RTAccessPointRow || row is ProjectDataSet.RTAPClientRow)
                liveRibbonTab.Selected = true;
            else if (row is ProjectDataSet.CameraRow)
                cameraTab.Selected = true;
            else if (row is ProjectDataSet.LiveRogueRow)
            {
                ProjectDataSet.LiveRogueRow lrdRow = row as ProjectDataSet.LiveRogueRow;
                if (lrdRow.is_located)
                    liveRibbonTab.Selected = true;
            }
        }

        /// <summary>
        /// Calls from other threads are sent through a blocking Invoke. Each control is set to the
        /// negation of the argument, so passing true disables the ribbon, the views, the property
        /// window, the fit button and the zoom trackbar.
        /// </summary>
        private void SetControlsEnabled2(bool enabled)
        {
            if (this.InvokeRequired)
            {
                SetControlsEnabledHandler d = new SetControlsEnabledHandler(SetControlsEnabled2);
                this.Invoke(d, new object[] { enabled });
            }
            else
            {
                MainRibbon.Enabled = !enabled;
                projectView.Enabled = !enabled;
                floorView.Enabled = !enabled;
                propertyWindow.Enabled = !enabled;
                autoFitButton.Enabled = !enabled;
                zoomTrackBar.Enabled = !enabled;
            }
        }

        /// <summary>
        /// Re-enters itself on the UI thread through Invoke, then stores the argument in
        /// hasUnsavedChanges.
        /// </summary>
        private void SetBusy(bool force_refresh)
        {
            if (this.InvokeRequired)
            {
                SetBusyHandler d = new SetBusyHandler(SetBusy);
                this.Invoke(d, new object[] { force_refresh });
            }
            else
            {
                hasUnsavedChanges = force_refresh;
            }
        }

        /// <summary>
        /// Marshals through Invoke like the other setters; passing true disables the wireless
        /// adapter box.
        /// </summary>
        private void SetItemEnabled(bool enabled)
        {
            if (this.InvokeRequired)
            {
                SetItemEnabledHandler d = new SetItemEnabledHandler(SetItemEnabled);
                this.Invoke(d, new object[] { enabled });
            }
            else
                wirelessAdapterBox.Enabled = !enabled;
        }

        /// <summary>
        /// A refresh request reloads the default layout.
        /// </summary>
        private void OnRefreshRequested(object sender, EventArgs e)
        {
            LoadDefaultLayout();
        }

        /// <summary>
        /// Maps the clicked ribbon tab to a display mode; any other sender leaves the mode
        /// unchanged.
        /// </summary>
        private void OnModeButtonClicked(object sender, EventArgs e)
        {
            if (sender == floorplanRibbonTab)
                displayPanel.Mode = DisplayPannel.ModeType.FLOORPLAN;
            else if (sender == wifiplannerRibbonTab)
                displayPanel.Mode = DisplayPannel.ModeType.WIFIPLANNER;
            else if (sender == sitesurveyRibbonTab)
                displayPanel.Mode = DisplayPannel.ModeType.SITESURVEY;
            else if (sender == liveRibbonTab)
                displayPanel.Mode = DisplayPannel.ModeType.LIVE;
            else if (sender == cameraTab)
                displayPanel.Mode = DisplayPannel.ModeType.CAMERA;
        }

        /// <summary>
        /// Once a survey path is completed, the survey dropdowns are rebuilt and the display is
        /// repainted.
        /// </summary>
        private void OnSurveyPathCompleted(object sender, EventArgs e)
        {
            UpdateSurveyDropdowns();
            displayPanel.Repaint();
        }

        /// <summary>
        /// Deleting a survey row rebuilds the survey dropdowns but does not repaint.
        /// </summary>
        private void OnSurveyDataRowDeleted(object sender, DataRowChangeEventArgs e)
        {
            UpdateSurveyDropdowns();
        }

        /// <summary>
        /// Matches the RemoteCertificateValidationCallback signature and accepts a server
        /// certificate only when the SSL policy check reports no errors.
        /// </summary>
        private bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// The results tab is selected only while it is docked in DockTabs; otherwise nothing
        /// happens.
        /// </summary>
        private void SwitchToResultMatrix()
        {
            if (floorTab.Parent == DockTabs)
                DockTabs.SelectedTab = floorTab;
        }

        /// <summary>
        /// Polling restarts only after WaitUntilFinish returns, so it does not overlap the stopping
        /// live service.
        /// </summary>
        private void StopLiveService()
        {
            LiveServiceHelper.Stop();
            LiveServiceHelper.WaitUntilFinish(null, 300, 10000);

            RestartPolling();
        }

        /// <summary>
        /// The path is relative, so it resolves against the current working directory. The image is
        /// scaled to 60 pixels wide with its aspect kept, so 240 by 180 gives 60 by 45. On any
        /// failure the stack trace is shown and null is returned, which the caller passes straight
        /// into the gallery item.
        /// </summary>
        private Bitmap LoadScaledThumbnail(string key)
        {            
            try
            {
                string path = "Resources/" + key;
                Bitmap orginalBmp = new Bitmap(Image.FromFile(path));
                float scale = 60f / orginalBmp.Width;

                Bitmap bmp = new Bitmap((int)(scale * orginalBmp.Width), (int)(scale * orginalBmp.Height));
                Graphics gfx = Graphics.FromImage(bmp);

                gfx.DrawImage(orginalBmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, orginalBmp.Width, orginalBmp.Height, GraphicsUnit.Pixel);

                gfx.Dispose();
                orginalBmp.Dispose();
                return bmp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace);
            }
            return null;
        }

        /// <summary>
        /// Loads a picture from the relative Resources path at its native size. On failure it shows
        /// the stack trace and returns null.
        /// </summary>
        private Bitmap LoadBitmapResource(string key)
        {
            try
            {
                string path = "Resources/" + key;
                Bitmap bmp = new Bitmap(Image.FromFile(path));

                Graphics gfx = Graphics.FromImage(bmp);

                gfx.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel);

                gfx.Dispose();
                return bmp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace);
            }
            return null;
        }

        /// <summary>
        /// Opens the access point editor modally for the current access point.
        /// </summary>
        private void apEditButton_Click(object sender, EventArgs e)
        {            
            ProjectDataSet.AccessPointRow row = CallSiteHost.GetCurrentAccessPoint();
            EditAccessPointForm form = new EditAccessPointForm(1);
            form.SetAccessPoint(row, false);
            form.ShowDialog();
        }

        /// <summary>
        /// Opens the camera editor modally for the current camera.
        /// </summary>
        private void OnEditCameraClicked(object sender, EventArgs e)
        {
            ProjectDataSet.CameraRow row = CallSiteHost.GetCurrentCamera();
            EditCameraForm form = new EditCameraForm();
            form.SetCamera(row, true);
            form.ShowDialog();
        }

        /// <summary>
        /// Each of the eight camera label buttons is flipped on its own, so buttons that differ
        /// before the click still differ after it.
        /// </summary>
        private void OnToggleAllButtons(object sender, EventArgs e)
        {
            CamNameButton.Pressed = !CamNameButton.Pressed;
            CamTypeButton.Pressed = !CamTypeButton.Pressed;
            CamHeightButton.Pressed = !CamHeightButton.Pressed;
            CamDirectionButton.Pressed = !CamDirectionButton.Pressed;
            CamTiltButton.Pressed = !CamTiltButton.Pressed;
            CamRatioButton.Pressed = !CamRatioButton.Pressed;
            CamH_ViewAButton.Pressed = !CamH_ViewAButton.Pressed;
            CamV_VAButton.Pressed = !CamV_VAButton.Pressed;
        }

        /// <summary>
        /// Saves the button's pressed state in the project config under its name plus "_Pressed"
        /// and hands the button to the display settings. Camera button names also set the matching
        /// DrawableCamera flag. Other names are only saved, and the panel is repainted in every
        /// case.
        /// </summary>
        private void OnDisplayToggleClicked(object sender, EventArgs e)
        {
            bool value = ((RibbonToggleButton)sender).Pressed;
            string panelName = ((RibbonToggleButton)(RibbonToggleButton)sender).Name;

            SetProjectConfig(panelName + "_Pressed", value);
            AppInfo.DisplaySettings.ExchangedConfigItem((RibbonToggleButton)sender);

            if (panelName == "CamNameButton")
                DrawableCamera.show_name = value;
            else if (panelName == "CamTypeButton")
                DrawableCamera.show_type = value;
            else if (panelName == "CamDirectionButton")
                DrawableCamera.show_direction = value;
            else if (panelName == "CamHeightButton")
                DrawableCamera.show_InstallHeight = value;
            else if (panelName == "CamTiltButton")
                DrawableCamera.show_tileAngle = value;
            else if (panelName == "CamRatioButton")
                DrawableCamera.show_Ratio = value;
            else if (panelName == "CamH_ViewAButton")
                DrawableCamera.show_HAngle = value;
            else if (panelName == "CamV_VAButton")
                DrawableCamera.show_VAngle = value;

            displayPanel.Repaint(true);
        }

        private void OnCheckForUpdates(object sender, EventArgs e)
        {
            // Starts the update check against the configured application update URL.
            AutoUpdaterDotNET.AutoUpdater.Start(UpdateConfig.Endpoints.AppUpdateUrl, true);
        }

        private void OnBlurTypeChanged(object sender, EventArgs e)
        {
            // Parses the selected text back into a BlurType. This holds only while the items are
            // the enum names added in InitializeRibbon, and a text that is not a BlurType name
            // throws.
            blurType = (ExtBitmap.BlurType)Enum.Parse(typeof(ExtBitmap.BlurType), cmbBlurFilter.SelectedItem.Text);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base form releases its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
