/*
 * Handles the ribbon's auto-planning tools and access-point label toggles for the main window. The
 * config handler refreshes the stored application profiles and rebuilds the application combo.
 * RunAutoPlan checks that the current floor has a scale and at least one planner zone with zones.
 * It then builds a template access point from the chosen profile and device and passes it to
 * RunAutoPlaceForm. It replaces the floor's existing direction-0 access points with the returned
 * points. ApplyChannelPlan feeds the selected access points to AssignChannels, which uses
 * SortByDistance to give nearby access points different channels.
 */
using C1.Win.C1Ribbon;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AutoPlanning;
using Dynamic.CallSites;

namespace ZenlaDor
{
    /// <summary>
    /// The main window.
    /// </summary>
    public partial class MainForm : C1RibbonForm
    {
        #region UI Event Handlers

        #region Tools

        /// <summary>
        /// Shows the config dialog modally, then reloads the autoplan_applications table so that
        /// profiles added, renamed or removed in the dialog appear in ApplicationCombo.
        /// </summary>
        private void OpenAutoPlannerConfig(object sender, EventArgs e)
        {
            AutoPlannerConfigForm form = new AutoPlannerConfigForm();
            form.ShowDialog();

            ZenlaDor.APPDSTableAdapters.autoplan_applicationsTableAdapter a = new ZenlaDor.APPDSTableAdapters.autoplan_applicationsTableAdapter();
            a.Fill(CallSiteHost.GetAppData().autoplan_applications);
            // Keeps the current text before Items.Clear so that the same profile can be reselected
            // by name once the list is rebuilt.
            string selected = ApplicationCombo.Text;
            ApplicationCombo.Items.Clear();
            foreach (APPDS.autoplan_applicationsRow r in CallSiteHost.GetAppData().autoplan_applications)
                ApplicationCombo.Items.Add(r.name);

            // IndexOf returns -1 if the old name no longer exists; the code then falls back to
            // "Normal Coverage", and if that name is absent too the combo is left with no
            // selection.
            ApplicationCombo.SelectedIndex = ApplicationCombo.Items.IndexOf(selected);
            if (ApplicationCombo.SelectedIndex == -1)
                ApplicationCombo.SelectedIndex = ApplicationCombo.Items.IndexOf("Normal Coverage");
            SyncItem(ApplicationCombo);
        }
        private void RunAutoPlan(object sender, EventArgs e)
        {
            // A dimension_ppm of zero means the floor has no scale, so distances cannot be worked
            // out; the panel is put in scale mode instead and nothing is planned.
            if (CallSiteHost.GetCurrentFloorData().dimension_ppm == 0)
            {
                displayPanel.ForceScaleMode(true);
                return;
            }
            else
                displayPanel.ForceScaleMode(false);


            // Clears the current row before planning starts.
            CallSiteHost.SetCurrentRow(null);
            // Planner rows for the selected floor. Only the first of these is checked for zones
            // below, and only the first receives the new access points.
            var testPool = projectData.Planner
                .Where(r =>
                {
                    return r.floor_id == displayPanel.SelectedFloorID;
                });
            if (testPool.Count() == 0)
            {
                MessageBox.Show("At least one zone need to be added", "Auto Planner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                var autopanner_zone = projectData.AutoPlanZone
                    .Where(r =>
                    {
                        return r.planner_id == testPool.First().planner_id;
                    });
                if (autopanner_zone.Count() == 0)
                {
                    MessageBox.Show("At least one zone need to be added", "Auto Planner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            // The device's radio max powers are used below to clamp the profile's transmit power.
            // The Hashtable picked by DeviceCombo's index supplies the "id", "radio" and
            // "frequency" values.
            APPDS.deviceRow device = AppInfo.DisplaySettings.GetDeviceInfo();
            var a = ((Hashtable)AppInfo.DisplaySettings.GetWifiDevices()[DeviceCombo.SelectedIndex]);

            var app = CallSiteHost.GetAppData().autoplan_applications
                .Where(r =>
                {
                    return r.name == ApplicationCombo.Text;
                });

            log.Info(string.Format("Auto Planner Started, {0}, {1}",
                app.First().name,
                DeviceCombo.Text));

            // A template row that is never added to the table. Its fields are copied into each
            // placed access point, and it is also handed to the placement form.
            ProjectDataSet.AccessPointRow target_ap = projectData.AccessPoint.NewAccessPointRow();
            target_ap.device_id = (int)a["id"];
            target_ap.direction = 0;
            target_ap.pinned = false;
            target_ap.name = "AutoPlan AP";
            // An "H" orientation in the profile is stored as 1; any other value is stored as 0.
            target_ap.orientation = app.First().orientation == "H" ? 1 : 0;
            // Only the radio that the device entry names gets the profile's power, and the other
            // radio gets 0. This is why the clamps below check for a value above 0 first.
            target_ap.radio1_tx_power = (int)a["radio"] == 1 ? (int)app.First().power : 0;
            target_ap.radio2_tx_power = (int)a["radio"] == 2 ? (int)app.First().power : 0;

            // Clamps to the device limit. For example, a profile power of 23 with radio1_max_power
            // 20 stores 20 and logs a warning that shows both numbers.
            if (target_ap.radio1_tx_power > 0 && target_ap.radio1_tx_power > device.radio1_max_power)
            {
                target_ap.radio1_tx_power = device.radio1_max_power;
                var warning = string.Format("Target Device {0} - Radio {1}, max power {2} dBm, auto plan target {3} dBm, power adjusted to max.", device.name, 1, device.radio1_max_power, app.First().power);
                log.Warn(warning);
            }

            if (target_ap.radio2_tx_power > 0 && target_ap.radio2_tx_power > device.radio2_max_power)
            {
                target_ap.radio2_tx_power = device.radio2_max_power;
                var warning = string.Format("Target Device {0} - Radio {1}, max power {2} dBm, auto plan target {3} dBm, power adjusted to max.", device.name, 2, device.radio2_max_power, app.First().power);
                log.Warn(warning);
            }

            // The form runs the placement using the profile's overlap and sensitivity. On OK it
            // returns the points through GetAutoPlannerResult and may return a changed
            // signal_level.
            RunAutoPlaceForm form = new RunAutoPlaceForm();
            form.overlap = app.First().overlap;
            form.signal_level = app.First().sensitivity;
            form.project = projectData;
            form.target_ap = target_ap;
            form.radio = (int)a["radio"];
            form.target_frequency = (int)a["frequency"];
            form.application = ApplicationCombo.Text;
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Flags the project as dirty while rows are changed. The flag is passed false
                // again once placement ends.
                CallSiteHost.NotifyDirtyChanged(true);
                SignalLevelCombo.Text = form.signal_level.ToString();
                // All planner rows on the selected floor. The first one becomes the zone that the
                // new access points are attached to.
                var target = projectData.Floor.Join(projectData.Planner,
                    fp => fp.floor_id,
                    pzp => pzp.floor_id,
                    (fpp, pzpp) => new { fpp, pzpp })
                    .Where(t => t.fpp.floor_id == displayPanel.SelectedFloorID)
                    .Select(t => t.pzpp);

                // Collects the access points with direction 0 in every planner zone on this floor.
                // ToList gives a fixed list, so removing rows in the loop below does not change
                // the sequence being walked.
                var ap_ids = projectData.Floor.Join(projectData.Planner,
                    fp => fp.floor_id,
                    pzp => pzp.floor_id,
                    (fpp, pzpp) => new { fpp, pzpp })
                    .Where(t => t.fpp.floor_id == displayPanel.SelectedFloorID)
                    .Join(projectData.AccessPoint,
                    it => it.pzpp.planner_id,
                    ap => ap.planner_id,
                    (it, itap) => new { it, itap })
                    .Where( r => r.itap.direction == 0)
                    .Select(r => r.itap)
                    .ToList();
                // Old direction-0 access points are removed before the new ones are added. This
                // way the licence count below only counts access points that will stay.
                foreach (var ap_id in ap_ids)
                {
                    projectData.AccessPoint.RemoveAccessPointRow(ap_id);
                }

                int max_row = target.Count();
                // A 1-based suffix, so the new rows are named "AutoPlan AP1", "AutoPlan AP2" and
                // so on.
                int row = 1;
                var zone = target.First();

                ArrayList AutoPlacePointList = form.GetAutoPlannerResult();

                foreach (AutoPlanner.PlanPoint point in AutoPlacePointList)
                {
                    // CountAccessPoints counts the whole project across all floors. Placement
                    // stops at the first point that would go over LicenseMgr.APLimit, and the
                    // points added so far are kept.
                    if (CountAccessPoints() >= LicenseMgr.APLimit)
                    {
                        var warning = String.Format("Can't add more than {0} Access Points per project, including all the floors in this version. Consider upgrading to ForitPlanner Pro.", LicenseMgr.APLimit);
                        log.Warn(warning);
                        MessageBox.Show(warning, "AccessPoint Placement", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    }
                    // The point's channel is written to the channel column of the radio the device
                    // uses, and the other channel is 0. A radio value other than 1 or 2 matches no
                    // case and adds nothing.
                    switch ((int)a["radio"])
                    {
                        case 1:
                            projectData.AccessPoint.AddAccessPointRow(zone, target_ap.name + (row++),
                                target_ap.device_id,
                                point.point_x,
                                point.point_y,
                                target_ap.pinned,
                                target_ap.radio1_tx_power,
                                target_ap.radio2_tx_power,
                                target_ap.orientation,
                                target_ap.direction,
                                0,
                                point.channel,
                                0);

                            break;
                        case 2:
                            projectData.AccessPoint.AddAccessPointRow(zone, target_ap.name + (row++),
                                target_ap.device_id,
                                point.point_x,
                                point.point_y,
                                target_ap.pinned,
                                target_ap.radio1_tx_power,
                                target_ap.radio2_tx_power,
                                target_ap.orientation,
                                target_ap.direction,
                                0,
                                0,
                                point.channel);

                            break;
                    }
                }

                // The finish message is only logged when the whole result fits within the licence
                // limit; a result cut short by the limit logs only the warning above.
                if (AutoPlacePointList.Count <= LicenseMgr.APLimit)
                {
                    log.Info(string.Format("Auto Planner Finished, placed {0} devices.", AutoPlacePointList.Count));
                }
                CallSiteHost.NotifyDirtyChanged(false);
            }
        }

        /// <summary>
        /// Only selected access points whose direction equals Direction.N get channels. The display
        /// is repainted only when the active metric shows channels.
        /// </summary>
        private void ApplyChannelPlan(object sender, EventArgs e)
        {

            var ap_ids = displayPanel.SelectedAccessPoints
                .Where(r => r.direction == (int)Direction.N)
                .ToList();
            if (ap_ids.Count > 0)
            {
                AssignChannels(ap_ids);
                CallSiteHost.SetCurrentRow(null);
                if (AppInfo.DisplaySettings.SelectedDisplayMetric == "Channel Coverage")
                    displayPanel.Repaint(false);
            }
        }

        /// <summary>
        /// Runs at most one of two greedy loops, picked by the display frequency setting (2400 or
        /// 5500); any other setting leaves channels as they are. Each pass takes the access point
        /// with the lowest x, using the lowest y on a tie, as a seed. It gives channels to the seed
        /// and its nearest neighbours and removes them from TestPool until the pool is empty. The
        /// caller's list is emptied.
        /// </summary>
        private void AssignChannels(List<ProjectDataSet.AccessPointRow> TestPool)
        {
            List<ProjectDataSet.AccessPointRow> DonePool = new List<ProjectDataSet.AccessPointRow>();
            // The 5 GHz channel order. Index 0 goes to the seed, and indexes 1 to 20 go to
            // neighbours in order of distance.
            List<int> channel_5g = new List<int>() { 36, 40, 44, 48, 52, 56, 60, 64, 100, 104, 108, 112, 116, 132, 136, 140, 149, 153, 157, 161, 165 };
            while (TestPool.Count > 0 && AppInfo.DisplaySettings.GetFrequency() == 2400)
            {
                ProjectDataSet.AccessPointRow starter1 = TestPool.OrderBy(t => t.pos_x).ThenBy(t => t.pos_y).First();
                starter1.BeginEdit();
                // A channel below 14 marks a 2.4 GHz radio. Radio 1 takes priority when it has
                // power. A row that fits neither branch keeps its channel but is still taken out
                // of the pool.
                if (starter1.radio1_channel < 14 && starter1.radio1_tx_power > 0)
                    starter1.radio1_channel = 6;
                else if (starter1.radio2_tx_power > 0 && starter1.radio2_channel < 14)
                    starter1.radio2_channel = 6;
                starter1.EndEdit();
                TestPool.Remove(starter1);

                if (TestPool.Count() > 0)
                {
                    // distance1 is built before starter2 is removed, so index 0 is starter2 and
                    // indexes 1 and 2 are the second and third nearest to starter1. The seed gets
                    // channel 6, the nearest neighbour 11 and the next one 1, which are the three
                    // non-overlapping 2.4 GHz channels.
                    SortedDictionary<long, ProjectDataSet.AccessPointRow> distance1 = SortByDistance(starter1, TestPool);
                    ProjectDataSet.AccessPointRow starter2 = distance1.ElementAt(0).Value;
                    starter2.BeginEdit();
                    if (starter2.radio1_channel < 14 && starter2.radio1_tx_power > 0)
                        starter2.radio1_channel = 11;
                    else if (starter2.radio2_tx_power > 0 && starter2.radio2_channel < 14)
                        starter2.radio2_channel = 11;
                    starter2.EndEdit();
                    TestPool.Remove(starter2);

                    // More than one row left means distance1 holds at least three entries, so
                    // ElementAt(2) exists.
                    if (TestPool.Count() > 1)
                    {
                        ProjectDataSet.AccessPointRow second = distance1.ElementAt(1).Value;
                        ProjectDataSet.AccessPointRow third = distance1.ElementAt(2).Value;
                        // Keys are squared distances, so the 10000 threshold compares squares. For
                        // example, keys 40000 and 48000 differ by 8000 and count as a near tie. In
                        // a tie, channel 1 goes to whichever candidate is further from starter1 in
                        // x, and to third when the two are equal. Only the chosen one leaves the
                        // pool.
                        if (Math.Abs(distance1.ElementAt(2).Key - distance1.ElementAt(1).Key) <= 10000)
                        {
                            if (Math.Abs(second.pos_x - starter1.pos_x) > Math.Abs(third.pos_x - starter1.pos_x))
                            {
                                second.BeginEdit();
                                if (second.radio1_channel < 14 && second.radio1_tx_power > 0)
                                    second.radio1_channel = 1;
                                else if (second.radio2_channel < 14 && second.radio2_tx_power > 0)
                                    second.radio2_channel = 1;
                                second.EndEdit();
                                DonePool.Add(second);
                                TestPool.Remove(second);
                            }
                            else
                            {
                                third.BeginEdit();
                                if (third.radio1_channel < 14)
                                    third.radio1_channel = 1;
                                else if (third.radio2_channel < 14 && third.radio2_tx_power > 0)
                                    third.radio2_channel = 1;
                                third.EndEdit();
                                DonePool.Add(third);
                                TestPool.Remove(third);
                            }
                        }
                        else
                        {
                            second.BeginEdit();
                            if (second.radio1_channel < 14)
                                second.radio1_channel = 1;
                            else if (second.radio2_channel < 14 && second.radio2_tx_power > 0)
                                second.radio2_channel = 1;
                            second.EndEdit();
                            TestPool.Remove(second);
                        }
                    }
                    else if (TestPool.Count() == 1)
                    {
                        // With one row left, distance1 held exactly two entries, so index 1 is
                        // that last row.
                        ProjectDataSet.AccessPointRow second = distance1.ElementAt(1).Value;
                        second.BeginEdit();
                        if (second.radio1_channel < 14)
                            second.radio1_channel = 1;
                        else if (second.radio2_channel < 14 && second.radio2_tx_power > 0)
                            second.radio2_channel = 1;
                        second.EndEdit();
                        TestPool.Remove(second);
                    }
                }
            }
            while (TestPool.Count > 0 && AppInfo.DisplaySettings.GetFrequency() == 5500)
            {
                ProjectDataSet.AccessPointRow starter3 = TestPool.OrderBy(t => t.pos_x).ThenBy(t => t.pos_y).First();
                // A channel of 36 or more marks a 5 GHz radio. The seed gets 36, the first entry
                // in channel_5g.
                if (starter3.radio1_channel >= 36)
                    starter3.radio1_channel = 36;
                else if (starter3.radio2_channel >= 36 && starter3.radio2_tx_power > 0)
                    starter3.radio2_channel = 36;
                DonePool.Add(starter3);
                TestPool.Remove(starter3);

                if (TestPool.Count > 0)
                {
                    SortedDictionary<long, ProjectDataSet.AccessPointRow> distance2 = SortByDistance(starter3, TestPool);
                    // With at least 20 other access points in the pool, only the 20 nearest get
                    // channels 40 to 165 in turn, and the rest wait for a later seed. With fewer,
                    // every remaining one gets a channel, starting from 40.
                    if (distance2.Count >= channel_5g.Count - 1)
                    {
                        for (int i = 0; i < channel_5g.Count - 1; i++)
                        {
                            ProjectDataSet.AccessPointRow temp = distance2.ElementAt(i).Value;
                            if (temp.radio1_channel >= 36)
                                temp.radio1_channel = channel_5g[i + 1];
                            else if (temp.radio2_channel >= 36 && temp.radio2_tx_power > 0)
                                temp.radio2_channel = channel_5g[i + 1];
                            DonePool.Add(temp);
                            TestPool.Remove(temp);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < distance2.Count; i++)
                        {
                            ProjectDataSet.AccessPointRow temp = distance2.ElementAt(i).Value;
                            if (temp.radio1_channel >= 36)
                                temp.radio1_channel = channel_5g[i + 1];
                            else if (temp.radio2_channel >= 36 && temp.radio2_tx_power > 0)
                                temp.radio2_channel = channel_5g[i + 1];
                            DonePool.Add(temp);
                            TestPool.Remove(temp);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Builds a map from squared distance to row. Because SortedDictionary orders its keys,
        /// ElementAt(0) is the nearest row.
        /// </summary>
        private SortedDictionary<long, ProjectDataSet.AccessPointRow> SortByDistance(ProjectDataSet.AccessPointRow a, List<ProjectDataSet.AccessPointRow> points)
        {
            SortedDictionary<long, ProjectDataSet.AccessPointRow> distance = new SortedDictionary<long, ProjectDataSet.AccessPointRow>();
            foreach (ProjectDataSet.AccessPointRow c in points)
            {
                int delta_x = c.pos_x - a.pos_x;
                int delta_y = c.pos_y - a.pos_y;
                // A row at dx 3 and dy 4 gets key 25.
                long d = delta_x * delta_x + delta_y * delta_y;
                // Keys must be unique, so an equal distance is moved up by one. For example, two
                // rows at squared distance 25 get keys 25 and 26, and the one listed first in
                // points sorts first.
                while (distance.ContainsKey(d))
                    d++;
                distance.Add(d, c);
            }
            return distance;
        }

        /// <summary>
        /// Counts every access point row in the project, whatever its floor. This is the total that
        /// RunAutoPlan compares with the licence limit.
        /// </summary>
        private int CountAccessPoints()
        {
            var ap_ids = projectData.AccessPoint
                .Select(r => r);
            return ap_ids.Count();
        }

        #endregion Tools

        #endregion UI Event Handlers

        #region View Flags

        /// <summary>
        /// Each of the six buttons is inverted on its own, so a mixed set stays mixed rather than
        /// all ending up on or all off.
        /// </summary>
        private void ToggleAllWifiButtons(object sender, EventArgs e)
        {
            wifiNameButton.Pressed = !wifiNameButton.Pressed;
            wifiTypeButton.Pressed = !wifiTypeButton.Pressed;
            wifiOrientationButton.Pressed = !wifiOrientationButton.Pressed;
            DirectionButton.Pressed = !DirectionButton.Pressed;
            wifiRadiosButton.Pressed = !wifiRadiosButton.Pressed;
            ChannelButton.Pressed = !ChannelButton.Pressed;
        }

        private void OnWifiButtonPressed(object sender, EventArgs e)
        {
            // The ribbon item's Name is used both as the saved config key and to pick which
            // drawing flag to change.
            var button = (RibbonToggleButton)sender;
            var pressed = button.Pressed;
            var name = ((RibbonItem)button).Name;
            // Stores the state under the button name plus "_Pressed", for example
            // "wifiNameButton_Pressed".
            SetProjectConfig(name + "_Pressed", pressed);
            AppInfo.DisplaySettings.UpdateDevicesOn((RibbonToggleButton)sender);
            // These are static flags, so they affect how every drawable access point is drawn. A
            // name that matches none of these strings changes no flag but still saves its state
            // and triggers a repaint.
            if (name == "wifiNameButton")
                DrawableAccessPoint.show_name = pressed;
            else if (name == "wifiTypeButton")
                DrawableAccessPoint.show_type = pressed;
            else if (name == "wifiOrientationButton")
                DrawableAccessPoint.show_orientation = pressed;
            else if (name == "wifiDirectionButton")
                DrawableAccessPoint.show_direction = pressed;
            else if (name == "wifiRadiosButton")
                DrawableAccessPoint.show_radios = pressed;
            else if (name == "wifiChannelButton")
                DrawableAccessPoint.show_channel = pressed;
            displayPanel.Repaint(true);
        }

        #endregion View Flags
    }
}
