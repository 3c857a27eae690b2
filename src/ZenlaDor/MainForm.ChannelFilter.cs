/*
 * Keeps a ribbon group of per-channel check boxes in step with the survey data and with a shared
 * list of hidden channels. GenerateChannelCoverageUI finds the distinct channels measured for the
 * selected SSID and builds one box per channel in the selected band through CreateChannelCheckBox.
 * Each box starts checked unless its channel text is already in
 * AppInfo.DisplaySettings.channelCoverageFilter. Toggling any box rewrites that list from the
 * unchecked boxes and enqueues the current floor row on the display panel's SurveyQueue. Changing
 * the SSID clears the list and rebuilds the boxes.
 */
using ZenlaDor.Properties;
using C1.Win.C1Ribbon;
using System;
using System.Collections.Generic;
using System.Linq;
using C1.C1Report;
using Dynamic.CallSites;

namespace ZenlaDor
{
    public partial class MainForm : C1RibbonForm
    {
        /// <summary>
        /// Rebuilds the channel check boxes in channelCoverageGroup for the current SSID and band. The group
        /// is shown only on the "Channel Coverage" tab with an SSID other than "(None)", and only
        /// once at least one box is added.
        /// </summary>
        public void GenerateChannelCoverageUI()
        {
            // The SSID is copied into a local, which the deferred query below reads each time it
            // is evaluated.
            string ssidFilter = AppInfo.DisplaySettings.ssidFilter;

            if (AppInfo.DisplaySettings.CurrentTabSelection == "Channel Coverage" && ssidFilter != "(None)")
            {
                // The group is hidden first, and only the Add branches below make it visible
                // again. A band other than 2400 or 5500, or data with no channel in the band,
                // therefore leaves it hidden.
                channelCoverageGroup.Visible = false;

                // The query walks floor, survey, path, point and data rows through their id
                // columns and keeps data rows for this SSID. It groups them by channel in
                // ascending order, so each group key is one distinct channel. The query is
                // deferred, so both Count() and the foreach below run it against the current
                // tables.
                var tmp = from row_floor in projectData.Floor
                          join row_survey in projectData.Survey on row_floor.floor_id equals row_survey.floor_id
                          join row_surveypath in projectData.SurveyPath on row_survey.survey_id equals row_surveypath.survey_id
                          join row_surveypoint in projectData.SurveyPoint on row_surveypath.survey_path_id equals row_surveypoint.survey_path_id
                          join row_surveydata in projectData.SurveyData on row_surveypoint.survey_point_id equals row_surveydata.survey_point_id
                          where row_surveydata.ssid == ssidFilter
                          group row_surveydata by row_surveydata.channel into g
                          orderby g.Key
                          select g;

                // With the channel filter at "All", the hidden-channel list is emptied so every
                // rebuilt box starts checked. Otherwise the existing list carries over into the
                // new boxes.
                if (AppInfo.DisplaySettings.channelFilter == "All") AppInfo.DisplaySettings.channelCoverageFilter = new List<string>();

                // Check boxes are gathered first and removed afterwards, because removing them
                // while enumerating Items would change the collection under the loop. Items of
                // other kinds stay in the group.
                List<RibbonItem> items_to_remove = new List<RibbonItem>();
                foreach (RibbonItem itemx in channelCoverageGroup.Items)
                {
                    if (itemx is C1.Win.C1Ribbon.RibbonCheckBox)
                    {
                        items_to_remove.Add(itemx);
                    }
                }
                foreach (RibbonItem z in items_to_remove)
                    channelCoverageGroup.Items.Remove(z);

                // An SSID with no measured data yields no groups, so the group stays hidden and
                // ends up with no check boxes.
                if (tmp.Count() == 0)
                {
                    // no data points have been measured yet
                    channelCoverageGroup.Visible = false;
                }
                else
                {
                    foreach (var grp in tmp)
                    {
                        // The band setting is checked once per channel group, and the group title
                        // is reassigned on each pass.
                        if (AppInfo.DisplaySettings.SelectedBand == 2400)
                        {
                            channelCoverageGroup.Text = "2.4GHz Channel Coverage Group";
                            // For example, measured channels 1, 6 and 36 with band 2400 give boxes
                            // for 1 and 6 only, in that order.
                            if (grp.Key < 14)
                            {
                                RibbonCheckBox rbut;
                                CreateChannelCheckBox(grp.Key, out rbut);
                                channelCoverageGroup.Items.Add(rbut);
                                channelCoverageGroup.Visible = true;
                            }
                        }
                        else if (AppInfo.DisplaySettings.SelectedBand == 5500)
                        {
                            channelCoverageGroup.Text = "5GHz Channel Coverage Group";
                            // Keys above 14 count as 5GHz here. A key of exactly 14 matches
                            // neither branch, so it gets no box.
                            if (grp.Key > 14)
                            {
                                RibbonCheckBox rbut;
                                CreateChannelCheckBox(grp.Key, out rbut);
                                channelCoverageGroup.Items.Add(rbut);
                                channelCoverageGroup.Visible = true;
                            }
                        }
                    }
                }
            }
            else
            {
                channelCoverageGroup.Visible = false;
            }
        }

        /// <summary>
        /// Builds one check box whose text is the channel number and returns it through the out
        /// parameter. Its Checked state is taken from the hidden-channel list and its icon from the
        /// switch below. It is wired to OnChannelCheckedChanged so the list follows later clicks.
        /// </summary>
        void CreateChannelCheckBox(int channel, out RibbonCheckBox cState)
        {
            RibbonCheckBox rtn = new RibbonCheckBox();
            rtn.Text = channel.ToString();
            // A box is checked when its channel is not hidden. With channelCoverageFilter holding
            // "6", the box for channel 6 starts unchecked and every other box starts checked.
            rtn.Checked = !AppInfo.DisplaySettings.channelCoverageFilter.Contains(channel.ToString());
            // Channels without a case here keep no SmallImage.
            switch (channel)
            { 
                case 1:
                    rtn.SmallImage = Resources.Orange_1;
                    break;
                case 2:
                    rtn.SmallImage = Resources.Maroon_44;
                    break;
                case 3:
                    rtn.SmallImage = Resources.Yellow_3;
                    break;
                case 4:
                    rtn.SmallImage = Resources.DarkCyan_4;
                    break;
                case 5:
                    rtn.SmallImage = Resources.Cyan_5;
                    break;
                case 6:
                    rtn.SmallImage = Resources.Red_6;
                    break;
                case 7:
                    rtn.SmallImage = Resources.RoyalBlue_7;
                    break;
                case 8:
                    rtn.SmallImage = Resources.DarkSlateGray_8;
                    break;
                case 9:
                    rtn.SmallImage = Resources.Purple_9;
                    break;
                case 10:
                    rtn.SmallImage = Resources.DeepPink_10;
                    break;
                case 11:
                    rtn.SmallImage = Resources.Green_11;
                    break;
                case 12:
                    rtn.SmallImage = Resources.Bisque_12;
                    break;
                case 13:
                    rtn.SmallImage = Resources.LightGreen_13;
                    break;
                case 36:
                    rtn.SmallImage = Resources.LightBlue_36;
                    break;
                case 40:
                    rtn.SmallImage = Resources.YellowGreen_40;
                    break;
                case 44:
                    rtn.SmallImage = Resources.Maroon_44;
                    break;
                case 48:
                    rtn.SmallImage = Resources.NavyBlue_48;
                    break;
                case 52:
                    rtn.SmallImage = Resources.Orange_1;
                    break;
                case 56:
                    rtn.SmallImage = Resources.Olive_56;
                    break;
                case 60:
                    rtn.SmallImage = Resources.Pink_60;
                    break;
                case 64:
                    rtn.SmallImage = Resources.MintGreen_64;
                    break;
                case 100:
                    rtn.SmallImage = Resources.Suenna_100;
                    break;
                case 104:
                    rtn.SmallImage = Resources.Lime_104;
                    break;
                case 108:
                    rtn.SmallImage = Resources.Orchid_108;
                    break;
                case 112:
                    rtn.SmallImage = Resources.Violet_112;
                    break;
                case 116:
                    rtn.SmallImage = Resources.DarkRed_116;
                    break;
                case 120:
                    rtn.SmallImage = Resources.FireBrick_120;
                    break;
                case 124:
                    rtn.SmallImage = Resources.DrakGreen;
                    break;
                case 128:
                    rtn.SmallImage = Resources.Indigo_128;
                    break;
                case 132:
                    rtn.SmallImage = Resources.SandyBrown_132;
                    break;
                case 136:
                    rtn.SmallImage = Resources.Brown_136;
                    break;
                case 140:
                    rtn.SmallImage = Resources.IndianRed_140;
                    break;
                case 149:
                    rtn.SmallImage = Resources.Gold;
                    break;
                case 153:
                    rtn.SmallImage = Resources.RosyBrown_153;
                    break;
                case 157:
                    rtn.SmallImage = Resources.Red_6;
                    break;
                case 161:
                    rtn.SmallImage = Resources.Blue_161;
                    break;
                case 165:
                    rtn.SmallImage = Resources.Gray_165;
                    break;
            }
            // Each rebuild creates fresh boxes with their own handler; the old boxes were already
            // removed from the group.
            rtn.CheckedChanged += new System.EventHandler(this.OnChannelCheckedChanged);
            cState = rtn;
        }
        /// <summary>
        /// Checks every channel box in the group, then updates the filter once.
        /// </summary>
        private void OnSelectAllChannelsClicked(object sender, EventArgs e)
        {
            foreach (RibbonItem item in channelCoverageGroup.Items)
            {
                if (item is RibbonCheckBox)
                {
                    RibbonCheckBox ct = (RibbonCheckBox)item;
                    // The handler is detached while Checked is set, so the filter is rebuilt and
                    // the floor enqueued once instead of once per box.
                    ct.CheckedChanged -= OnChannelCheckedChanged;
                    ct.Checked = true;
                    ct.CheckedChanged += OnChannelCheckedChanged;
                }
            }
            // The handler ignores its sender and event arguments, so nulls are enough for this
            // single update.
            OnChannelCheckedChanged(null, null);
        }
        /// <summary>
        /// Works like select-all but unchecks every box, so every channel text ends up in the
        /// hidden list.
        /// </summary>
        private void OnClearAllChannelsClicked(object sender, EventArgs e)
        {
            foreach (RibbonItem item in channelCoverageGroup.Items)
            {
                if (item is RibbonCheckBox)
                {
                    RibbonCheckBox ct = (RibbonCheckBox)item;
                    ct.CheckedChanged -= OnChannelCheckedChanged;
                    ct.Checked = false;
                    ct.CheckedChanged += OnChannelCheckedChanged;
                }
            }
            OnChannelCheckedChanged(null, null);
        }
        private void OnChannelCheckedChanged(object send, EventArgs evt)
        {

            // The new list holds the text of each unchecked box, meaning the channels to hide. It
            // replaces the shared list rather than editing it.
            List<string> selectedFilter = new List<string>();
            foreach (RibbonItem item in channelCoverageGroup.Items)
            {
                if (item is RibbonCheckBox)
                {
                    if (((RibbonCheckBox)item).Checked == false)
                    {
                        selectedFilter.Add(((RibbonCheckBox)item).Text);
                    }
                }
            }
            AppInfo.DisplaySettings.channelCoverageFilter = selectedFilter;

            // When any channel is hidden, the channel and MAC boxes are set back to "All".
            if (selectedFilter.Count > 0)
            {
                channelBox.Text = "All";
                macBox.Text = "All";
            }     

            // The current floor row is enqueued so the display panel picks up the new filter.
            displayPanel.SurveyQueue.Enqueue(CallSiteHost.GetCurrentFloorRow());
        }

        private void OnSsidBoxChanged(object sender, EventArgs e)
        {
            // The chosen SSID is saved to the user settings.
            Settings.Default.survey_ssid = ssidBox.Text;

            // Hidden channels from the previous SSID are cleared before any rebuild, so every new
            // box starts checked.
            AppInfo.DisplaySettings.channelCoverageFilter = new List<string>();

            if (ssidBox.Text != "(None)")
            {
                channelBox.Text = "All";
                macBox.Text = "All";
                // Channel and MAC selections are reset before the coverage boxes are rebuilt for
                // the new SSID.
                SelectSurveyDropdowns(false);

                GenerateChannelCoverageUI();
            }

            // The repaint runs whichever SSID is selected, "(None)" included.
            displayPanel.Repaint(false);
        }
    }
}
