/*
 * Handles the live-monitoring and survey options on the main ribbon form: the polling interval,
 * refreshing surveys from every GaldaviaGate row, toggling labels on drawn access points and
 * rogues, and opening the report dialog. The display toggles save each button's state to project
 * config and display settings, set static show flags on the drawable classes, and then repaint.
 * The SSID, channel and MAC dropdowns are built from live-type surveys, reached by joining floor,
 * survey, path, point and data. UpdateSurveyDropdowns resets all three boxes to full lists, while
 * SelectSurveyDropdowns narrows the channel and MAC lists for the chosen SSID, band and current
 * filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C1.Win.C1Ribbon;
using ZenlaDor.Properties;

namespace ZenlaDor
{
    public partial class MainForm : C1.Win.C1Ribbon.C1RibbonForm
    {
        /* Live Tab */

        private void OnPollingIntervalChanged(object sender, EventArgs e)
        {
            // Saves the index rather than the text, so the same entry can be reselected later.
            Properties.Settings.Default.live_selected_polling_interval = rtPollingIntervalComboBox.SelectedIndex;

            // Item text must read "<number> <unit>". The first word is parsed as an unsigned
            // integer and must be numeric, and the second word must exist.
            string value = rtPollingIntervalComboBox.SelectedItem.Text;
            string[] words = value.Split(' ');

            uint time = Convert.ToUInt32(words[0]);

            // Any unit word not starting with "Second" counts as minutes. For example, "30
            // Seconds" gives 30000 ms and "5 Minutes" gives 300000 ms.
            if (words[1].StartsWith("Second"))
                time *= 1000;
            else
                time *= 1000 * 60;

            // The helper gets the new interval and is reset before polling restarts, so the next
            // cycle uses the new value.
            LiveServiceHelper.UpdateIntervalMillis = time;
            LiveServiceHelper.Reset();

            RestartPolling();

            log.Debug($"Live Properties: polling interval -> {rtPollingIntervalComboBox.Text}");
        }

        private void OnRefreshSurveyClick(object sender, EventArgs e)
        {
            // Asks each gateway row's client for survey data. A null response is skipped, and the
            // remaining rows are still processed.
            foreach (ProjectDataSet.GaldaviaGateRow fortiGate in projectData.GaldaviaGate)
            {
                LiveServiceClient client = LiveServiceHelper.GetClient(fortiGate);
                RestSharp.IRestResponse<List<rest_system_api.wlap>> response = client.GetSurveyData();

                if (response != null)
                    ImportSurvey(response);
            }
        }

        /// <summary>
        /// Inverts each of the eight access-point label buttons instead of setting them, so a mixed
        /// set stays mixed, just flipped.
        /// </summary>
        private void ToggleMainRibbonItems(object sender, EventArgs e)
        {
            liveAPNameButton.Pressed = !liveAPNameButton.Pressed;
            liveAPTypeButton.Pressed = !liveAPTypeButton.Pressed;
            liveAPOrientationButton.Pressed = !liveAPOrientationButton.Pressed;
            liveAPDirectionButton.Pressed = !liveAPDirectionButton.Pressed;

            liveAPPowerButton.Pressed = !liveAPPowerButton.Pressed;
            liveAPClientsButton.Pressed = !liveAPClientsButton.Pressed;
            liveAPChannelButton.Pressed = !liveAPChannelButton.Pressed;
            liveAPWTPButton.Pressed = !liveAPWTPButton.Pressed;
        }

        /// <summary>
        /// Inverts four rogue label buttons; the last-update button is not part of this group.
        /// </summary>
        private void ssidButton_Click(object sender, EventArgs e)
        {
            liveRogueSSIDButton.Pressed = !liveRogueSSIDButton.Pressed;
            liveRogueMacButton.Pressed = !liveRogueMacButton.Pressed;

            liveRogueNameButton.Pressed = !liveRogueNameButton.Pressed;
            liveRogueAOUButton.Pressed = !liveRogueAOUButton.Pressed;
        }


        private void OnApLocationToggled(object sender, EventArgs e)
        {
            Settings.Default.live_set_ap_location = setAPLocationCheckBox.Checked;
        }

        private void OnLiveDisplayToggleChanged(object sender, EventArgs e)
        {
            // The sender must be a RibbonToggleButton, or the cast throws.
            bool isPressed = ((RibbonToggleButton)sender).Pressed;
            string name = ((RibbonToggleButton)sender).Name;

            // The config key is the button name plus "_Pressed", for example
            // "liveAPNameButton_Pressed".
            SetProjectConfig(name + "_Pressed", isPressed);

            AppInfo.DisplaySettings.ToggleRibbonButton((RibbonToggleButton)sender);

            // Names are matched exactly. These flags are static, so each one applies to every
            // drawable of that class. An unmatched name is still saved and repainted but changes
            // no flag.
            if (name == "liveAPNameButton") DrawableRTAccessPoint.show_name = isPressed;
            else if (name == "liveAPTypeButton") DrawableRTAccessPoint.show_type = isPressed;
            else if (name == "liveAPDirectionButton") DrawableRTAccessPoint.show_direction = isPressed;
            else if (name == "liveAPOrientationButton") DrawableRTAccessPoint.show_orientation = isPressed;
            else if (name == "liveAPPowerButton") DrawableRTAccessPoint.show_txpower = isPressed;
            else if (name == "liveAPClientsButton") DrawableRTAccessPoint.show_clients = isPressed;
            else if (name == "liveAPChannelButton") DrawableRTAccessPoint.show_channel = isPressed;
            else if (name == "liveAPWTPButton") DrawableRTAccessPoint.show_wtp = isPressed;
            else if (name == "liveRogueSSIDButton") DrawableLiveRogue.show_ssid = isPressed;
            else if (name == "liveRogueMacButton") DrawableLiveRogue.show_mac = isPressed;
            else if (name == "liveRogueNameButton") DrawableLiveRogue.show_name = isPressed;
            else if (name == "liveRogueAOUButton") DrawableLiveRogue.show_aou = isPressed;
            else if (name == "liveRogueLastUpdateButton") DrawableLiveRogue.show_last_update = isPressed;

            // Repaint so the flag change shows at once.
            displayPanel.Repaint(true);
        }

        private void reportButton_Click(object sender, EventArgs e)
        {
            ReportSelectionForm form = new ReportSelectionForm();
            // The dialog gets a copy of the dataset, so anything it does to its project does not
            // reach the form's data.
            form.project = (ProjectDataSet)projectData.Copy();
            form.gradient = PropConfigDlg.gradientEditor;

            form.ShowDialog();
        }

        /* General */

        public void UpdateSurveyDropdowns()
        {
            // Leaves the boxes as they are while there are unsaved changes.
            if (hasUnsavedChanges) return;

            // Each box gets a sentinel first entry, "(None)" or "All", which index 0 selects.
            ssidBox.Items.Clear();
            ssidBox.Items.Add("(None)");
            channelBox.Items.Clear();
            channelBox.Items.Add("All");
            channelBox.SelectedIndex = 0;
            macBox.Items.Clear();
            macBox.Items.Add("All");
            macBox.SelectedIndex = 0;

            if (projectData != null)
            {
                // The inner joins keep only survey data reachable through a floor, survey, path
                // and point chain, and only from live-type surveys.
                var results =
                        from floor in projectData.Floor
                        join survey in projectData.Survey on floor.floor_id equals survey.floor_id
                        join survey_path in projectData.SurveyPath on survey.survey_id equals survey_path.survey_id
                        join survey_point in projectData.SurveyPoint on survey_path.survey_path_id equals survey_point.survey_path_id
                        join survey_data in projectData.SurveyData on survey_point.survey_point_id equals survey_data.survey_point_id
                        where survey.SurveyType == (int)SurveyType.LIVE
                        select new { ssid = survey_data.ssid, channel = survey_data.channel, mac = survey_data.mac };

                var SSIDs = new List<string>();
                var channels = new List<int>();
                var macs = new List<string>();
                foreach (var result in results)
                {
                    SSIDs.Add(result.ssid);
                    channels.Add(result.channel);
                    macs.Add(result.mac);
                }
                // Sorting before Distinct keeps the sorted order, since Distinct yields first
                // occurrences in sequence. Channels sort numerically, for example 1, 6, 11, 36.
                SSIDs.Sort();
                channels.Sort();
                macs.Sort();

                IEnumerable<string> testssid = SSIDs.Select(x => x).Distinct();
                IEnumerable<int> testchannel = channels.Select(x => x).Distinct();
                IEnumerable<string> testmac = macs.Select(x => x).Distinct();
                foreach (string ssid in testssid) { ssidBox.Items.Add(ssid); }
                foreach (int ssid in testchannel) { channelBox.Items.Add(ssid.ToString()); }
                foreach (string ssid in testmac) { macBox.Items.Add(ssid); }
            }

            // Selects the sentinel entry in all three boxes.
            ssidBox.SelectedIndex = channelBox.SelectedIndex = macBox.SelectedIndex = 0;

            // Clears the excluded-channel list so no earlier channel filter carries over.
            AppInfo.DisplaySettings.channelsNotSelected = new List<string>();
        }

        public void SelectSurveyDropdowns(bool SSID = false)
        {
            string ssid = AppInfo.DisplaySettings.GetSsid();
            string macFilter = AppInfo.DisplaySettings.GetMacFilter();
            string channelFilter = AppInfo.DisplaySettings.GetChannelFilter();

            // With no SSID chosen, the boxes keep whatever UpdateSurveyDropdowns put in them.
            if (ssid == "(None)") return;

            // Same join as UpdateSurveyDropdowns, limited to rows for the selected SSID.
            var results =
                    from floor in projectData.Floor
                    join survey in projectData.Survey on floor.floor_id equals survey.floor_id
                    join survey_path in projectData.SurveyPath on survey.survey_id equals survey_path.survey_id
                    join survey_point in projectData.SurveyPoint on survey_path.survey_path_id equals survey_point.survey_path_id
                    join survey_data in projectData.SurveyData on survey_point.survey_point_id equals survey_data.survey_point_id
                    where survey.SurveyType == (int)SurveyType.LIVE &&
                   (
                            (survey_data.ssid == ssid)
                    )
                    select new { channel = survey_data.channel, mac = survey_data.mac };

            // Splits by band: 2400 keeps channels 1–14, and any other frequency keeps channels
            // above 14, for example 36.
            if (AppInfo.DisplaySettings.GetFrequency() == 2400)
                results = results.Where(x => x.channel <= 14);
            else
                results = results.Where(x => x.channel > 14);

            // When both filters are "All", or when the caller passes SSID, both lists are rebuilt
            // from every channel and MAC in the band. Only the SSID case also resets both
            // selections to "All".
            if ((channelFilter == "All" && macFilter == "All") || SSID)
            {
                IEnumerable<int> all_channels = results.Select(x => x.channel).OrderBy(x => x).Distinct();
                IEnumerable<string> all_macs = results.Select(x => x.mac).OrderBy(x => x).Distinct();
                macBox.Items.Clear();
                macBox.Items.Add("All");
                channelBox.Items.Clear();
                channelBox.Items.Add("All");
                foreach (int channel in all_channels)
                    channelBox.Items.Add(channel.ToString());

                foreach (string mac in all_macs)
                    macBox.Items.Add(mac);
                if (SSID)
                {
                    channelBox.SelectedIndex = macBox.SelectedIndex = 0;
                }
                return;
            }

            else if (channelFilter != "All" && macFilter == "All")
            {
                macBox.Items.Clear();
                macBox.Items.Add("All");
                // channelFilter must be numeric text, or int.Parse throws. The MAC list shows only
                // MACs seen on that channel.
                IEnumerable<string> all_macs = results.Where(x => x.channel == int.Parse(channelFilter)).Select(x => x.mac).OrderBy(x => x).Distinct();
                foreach (string mac in all_macs)
                    macBox.Items.Add(mac);

                // Collects the channel of every other result row, duplicates included. For
                // example, with filter "6" and rows on 1, 6, 6 and 11, the list is ["1", "11"].
                List<string> channels = new List<string>();
                foreach (var obj in results)
                {
                    if (obj.channel != int.Parse(channelFilter))
                    {
                        channels.Add(obj.channel.ToString());
                    }

                }
                AppInfo.DisplaySettings.channelsNotSelected = channels;
            }
            else if (channelFilter == "All" && macFilter != "All")
            {
                // With only a MAC chosen, just the channel list is rebuilt, showing channels seen
                // for that MAC. When both filters are set, none of the branches runs and nothing
                // changes.
                channelBox.Items.Clear();
                channelBox.Items.Add("All");
                var all_channels = results.Where(x => x.mac == macFilter).Select(x => x.channel).OrderBy(x => x).Distinct();
                foreach (int channel in all_channels)
                    channelBox.Items.Add(channel.ToString());

            }
        }
    }
}
