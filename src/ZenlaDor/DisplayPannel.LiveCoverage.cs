/*
 * Shows live coverage from realtime access points and runs the background survey loop.
 * CreateLiveAPColorBox fills a ribbon group with one checkbox per channel, and the handlers store
 * the hidden channel names in AppInfo.DisplaySettings.APHide. GenerateChannelFinalImage reads
 * APHide to leave those channels out. RunLiveCoverageEngine propagates every access point on the
 * current floor into liveMatrices and then sets liveWorkSignal; RenderLiveCoverage waits on that
 * signal, composes the matrices and shows the image, and both loops lock liveMatrices.
 * OnFloorListChanged adds floors to SurveyQueue, and RunSurveyEngine drains that queue in step
 * with UpdateSurveyEvent and surveyContinueSignal.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;

using log4net;
using C1.Win.C1Command;

using ZenlaDor.Dialogs;
using C1.Win.C1Ribbon;
using Dynamic.CallSites;
using Propagation;

namespace ZenlaDor
{
    public partial class DisplayPannel : UserControl
    {
        /// <summary>
        /// Rebuilt on each pass of RunLiveCoverageEngine from the current floor's walls and scale,
        /// then read by every parallel propagation in that pass.
        /// </summary>
        private TopologyMatrix topologyMatrix;

        /// <summary>
        /// Rebuilds the LiveAP channel checkboxes, but only in Channel Coverage mode; any other
        /// result type just hides the group.
        /// </summary>
        public void CreateLiveAPColorBox()
        {
            if (AppInfo.DisplaySettings.GetResultType() != "Channel Coverage")
            {
                this.ParentForm1.LiveAPChannelGroup.Visible = false;
                return;
            }
            ProjectDataSet.RTAccessPointDataTable rtaps = CallSiteHost.Project.RTAccessPoint;
            ProjectDataSet.RealtimeDataTable rts = CallSiteHost.Project.Realtime;
            // Inner join, so an access point with no matching Realtime row is dropped here.
            var joins = from rtap in rtaps
                              join rt in rts on rtap.realtime_id equals rt.realtime_id
                              select new { Base = rtap, RealTime = rt };

            ProjectDataSet.FloorDataTable floors = CallSiteHost.Project.Floor;
            // A second inner join pairs each realtime record with its floor, so that the image
            // test below can be made.
            var rtaps_2 = from @join in joins
                          join floor in floors on @join.RealTime.floor_id equals floor.floor_id
                          select new { Join = @join, Floor = floor };

            // Only access points on floors with a map image are listed.
            var rtaps_3 = from rtap in rtaps_2
                          where !rtap.Floor.IsNull("image")
                          select rtap.Join.Base;

            // Starts with nothing hidden, because the checkboxes are about to be recreated.
            AppInfo.DisplaySettings.APHide = new List<string>();

            // Checkboxes are gathered first and removed afterwards, since removing them inside the
            // loop over Items would change the collection being enumerated; non-checkbox items
            // stay.
            List<RibbonItem> items = new List<RibbonItem>();
            foreach (RibbonItem item in this.ParentForm1.LiveAPChannelGroup.Items)
            {
                if (item is RibbonCheckBox)
                    items.Add(item);
            }
            foreach (RibbonItem item in items)
                this.ParentForm1.LiveAPChannelGroup.Items.Remove(item);

            // With no listed access point the group is hidden. If the frequency is neither 2400
            // nor 5500, the old checkboxes are still removed but the group's visibility is left as
            // it was.
            if (rtaps_3.Count() == 0)
                this.ParentForm1.LiveAPChannelGroup.Visible = false;
            else if (AppInfo.DisplaySettings.SelectedDisplayFrequency == 2400)
            {
                // Union yields the first sequence and then the new items of the second, so
                // channels 1–14 come first in ascending order, then 15–31; 0 and 32 or above are
                // skipped. Example: radio1 channels {6, 1, 6, 20} give 1, 6, 20.
                var list2_4 = (from i in rtaps_3
                               where i.radio1_channel != 0 && i.radio1_channel <= 14
                               orderby i.radio1_channel
                               select i.radio1_channel).Union(
                               from j in rtaps_3
                               where j.radio1_channel > 14 && j.radio1_channel < 32
                               orderby j.radio1_channel
                               select j.radio1_channel).Distinct();
                // With no channel in range the method returns after the checkboxes were already
                // removed, leaving the group's visibility unchanged.
                if (list2_4.Count() > 0)
                {
                    foreach (int i in list2_4)
                    {
                        int channelNumber = i;
                        RibbonCheckBox check;
                        CreateChannelCheckBox(channelNumber, out check);
                        // Every new checkbox reports to OnChannelCheckChanged, which rebuilds
                        // APHide from all boxes.
                        check.CheckedChanged += new EventHandler(OnChannelCheckChanged);
                        this.ParentForm1.LiveAPChannelGroup.Items.Add(check);
                    }
                    this.ParentForm1.LiveAPChannelGroup.Text = "2.4 GHz LiveAP Channels";
                    this.ParentForm1.LiveAPChannelGroup.Visible=true;
                }
                else
                    return;
            }
            else if (AppInfo.DisplaySettings.SelectedDisplayFrequency == 5500)
            {
                // Same scheme on radio2_channel, split at 42, so every nonzero channel is kept.
                // Example: {36, 149, 36, 44} gives 36, 44, 149.
                var list5 = (from i in rtaps_3
                             where i.radio2_channel != 0 && i.radio2_channel <= 42
                             orderby i.radio2_channel
                             select i.radio2_channel).Union(
                             from j in rtaps_3
                             where j.radio2_channel > 42
                             orderby j.radio2_channel
                             select j.radio2_channel).Distinct();
                if (list5.Count() > 0)
                {
                    foreach (int i in list5)
                    {
                        int channelNumber = i;
                        RibbonCheckBox check;
                        CreateChannelCheckBox(channelNumber, out check);
                        check.CheckedChanged += new EventHandler(OnChannelCheckChanged);
                        this.ParentForm1.LiveAPChannelGroup.Items.Add(check);
                    }
                    this.ParentForm1.LiveAPChannelGroup.Text = "5 GHz LiveAP Channels";
                    this.ParentForm1.LiveAPChannelGroup.Visible=true;
                }
                else
                    return;
            }
        }
        /// <summary>
        /// Rebuilds the hidden list from scratch from the text of every unchecked checkbox.
        /// GenerateChannelFinalImage matches entries against channel_number.ToString(), so that
        /// text has to be the bare channel number.
        /// </summary>
        private void OnChannelCheckChanged(object grpItem, EventArgs e)
        {
            List<string> list = new List<string>();
            foreach (RibbonItem item in ParentForm1.LiveAPChannelGroup.Items)
            {
                if ((item is RibbonCheckBox) && (!((RibbonCheckBox)item).Checked))
                    list.Add(((RibbonButton)(RibbonCheckBox)item).Text);
            }
            // A new list replaces APHide instead of the old one being changed.
            AppInfo.DisplaySettings.APHide = list;
            RefreshLiveAccessPoints();
            return;
        }

        /// <summary>
        /// Render loop: each wake-up after liveWorkSignal produces one frame from the current
        /// liveMatrices, or clears the layer.
        /// </summary>
        private void RenderLiveCoverage(object sender, DoWorkEventArgs e)
        {
            Thread.CurrentThread.Priority = ThreadPriority.AboveNormal;

            // A single 2048×2048 composite is reused for every frame, and
            // GenerateChannelFinalImage uses it too.
            liveComposite = new ResultMatrix(2048, 2048, true);
            while (true)
            {
                // An empty queue ends the "Live" busy state that RunLiveCoverageEngine begins for
                // each access point.
                if (liveAccessPointQueue.Count == 0)
                {
                    CallSiteHost.EndBusyOperation("Live");
                }
                Bitmap final = null;
                liveWorkSignal.WaitOne();
                if (!AppInfo.DisplaySettings.ShowOverlay())
                {
                    final = null;
                }
                else
                {
                    FloorData floor = CallSiteHost.GetCurrentFloorData();
                    lock (liveMatrices)
                    {
                        // An image is built only once the engine has added at least
                        // expectedMatrixCount matrices. Until then final stays null and the
                        // coverage layer is cleared below.
                        if (liveMatrices.Count >= expectedMatrixCount)
                        {
                            liveComposite.ComposeAll(liveMatrices, floor.width, floor.height);
                            // Channel Coverage mode draws per-channel colors through
                            // GenerateChannelFinalImage; any other mode renders RSSI from the
                            // composite just built.
                            final = AppInfo.DisplaySettings.GetResultType() == "Channel Coverage" ? GenerateChannelFinalImage(liveMatrices)
                                : liveComposite.GenerateImage(null, false, ResultMatrix.ImageType.RSSI);
                        }
                    }
                }
                if (final != null)
                {
                    UpdateResultDisplay(final);
                }
                else
                {
                    // Covers both the overlay being off and too few matrices being ready.
                    CoverageLayer.Image = null;
                    zoomBox.Invalidate();
                }
                // The 100 ms pause limits redraws to at most about ten per second.
                Thread.Sleep(100);
            }
        }
        /// <summary>
        /// Engine loop: for each queued item it recomputes propagation for every access point on
        /// the current floor, not just the item it took from the queue.
        /// </summary>
        private void RunLiveCoverageEngine(object sender, DoWorkEventArgs e)
        {
            ProjectDataSet.RTAccessPointRow rtAccessPoint = null;
            CoverageCalculator propEngine = new CoverageCalculator();
            while (true)
            {
                rtAccessPoint = liveAccessPointQueue.Dequeue();

                // The busy indicator is not started while the user drags or draws a zone.
                if (!this.isMouseDown && !this.isDrawingZone)
                    CallSiteHost.BeginBusyOperation("Live");

                DateTime start = DateTime.Now;
                try
                {
                    // The wall topology is rebuilt every pass, so wall edits take effect on the
                    // next queued item.
                    topologyMatrix = new TopologyMatrix();
                    topologyMatrix.BuildTopology(CallSiteHost.GetCurrentFloorData().GetWallData(), (float)CallSiteHost.GetCurrentFloorData().dimension_ppm);

                    PropagableRTAccessPoint[] propAPs = CallSiteHost.GetCurrentFloorData().GetPropagableRTAccessPoint();
                    
                    // A new list is made each pass, so the renderer composes only this pass's
                    // results.
                    liveMatrices = new List<ResultMatrix>();
                    {
                        // One CoverageCalculator instance serves all parallel iterations, and each
                        // result is added under the lock shared with the renderer.
                        Parallel.ForEach(propAPs, propAP =>
                        {
                            ResultMatrix newResultMatrix = propEngine.Propagate(propAP, topologyMatrix);
                            // Stamps the channel, which GenerateChannelFinalImage uses for
                            // filtering and for the menu.
                            newResultMatrix.channel_number = propAP.Channel;
                            lock (liveMatrices)
                            {
                                liveMatrices.Add(newResultMatrix);
                            }
                        });
                    }
                }
                catch (Exception)
                {

                }
                TimeSpan timeTaken = DateTime.Now - start;

                // The signal is set even when propagation threw, so the renderer still wakes and
                // works with whatever matrices were added.
                liveWorkSignal.Set();
            }
        }
        /// <summary>
        /// For each client, scans rightward along the access point's row from its x position and
        /// stops at the first cell whose RSSI equals the client's signal. Example: an AP at (100,
        /// 50) and a client signal of −60 place the client at the first x ≥ 100 where rssi[x, 50]
        /// == −60; with no match before 2048 the client is left unchanged.
        /// </summary>
        private void AssignClientPositions(ProjectDataSet.RTAccessPointRow row, ResultMatrix rm)
        {
            if (row.ClientsNo > 0)
            {
                int sx = row.pos_x, sy = row.pos_y;

                ProjectDataSet.RTAPClientRow[] clis = (ProjectDataSet.RTAPClientRow[])row.GetChildRows("RTAPClient_RTAccessPoint");
                int x;
                foreach (ProjectDataSet.RTAPClientRow cli in clis)
                {
                    x = sx;
                    while (x < 2048)
                    {
                        if (rm.rssi[x, sy] == cli.signal)
                        {
                            // BeginEdit/EndEdit apply both coordinates as a single row edit.
                            cli.BeginEdit();
                            cli.pos_x = x;
                            cli.pos_y = sy;
                            cli.EndEdit();
                            break;
                        }
                        x++;
                    }
                }
            }
        }

        public void LiveCoverageEngineWorker_RunWorkCompleted(object sender, EventArgs e)
        {
            try
            {
                if (AppInfo.DisplaySettings.GetResultType() == "Channel Coverage")
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns a blank 2048×2048 bitmap for a null or empty list; otherwise it draws the shown
        /// channels into it and rebuilds the channel menu.
        /// </summary>
        public Bitmap GenerateChannelFinalImage(List<ResultMatrix> liveResultMatrixs)
        {
            Bitmap image = new Bitmap(2048, 2048);

            if (liveResultMatrixs == null || liveResultMatrixs.Count() == 0)
                return image;

            try
            {
                List<ResultMatrix> safeResultMatrixs = new List<ResultMatrix>();
                // This refers to the caller's list itself; RenderLiveCoverage calls this while
                // holding the lock on liveMatrices.
                safeResultMatrixs = liveResultMatrixs;
                List<ResultMatrix> shown = new List<ResultMatrix>();
  
                foreach(ResultMatrix rm in safeResultMatrixs)
                {
                    // Matrices on channel 0 or on a hidden channel are left out of the image.
                    if(rm==null ||rm.channel_number==0)
                        continue;
                    if (AppInfo.DisplaySettings.APHide.Contains(rm.channel_number.ToString()))
                        continue;
                    shown.Add(rm);
                }
                // As in the planner: each block takes the strongest shown AP's channel, black where two on one channel overlap.
                liveComposite.ComposeAll(shown, CallSiteHost.GetCurrentFloorData().width, CallSiteHost.GetCurrentFloorData().height);
                liveComposite.GenerateImage(image, false, 0);

                // The menu lists every distinct channel in ascending order, hidden ones included,
                // so a hidden channel can be turned back on.
                List<int> channels = safeResultMatrixs.Select(d => d.channel_number).Distinct().OrderBy(d => d).ToList();

                this.BuildChannelsLive1(channels);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return image;
        }
        /// <summary>
        /// Caps the channel at 13 for 2400 and at 24 for 5500; any other frequency returns 0.
        /// Example: 14 becomes 13 on 2.4 GHz, and 36 becomes 24 on 5500.
        /// </summary>
        private int ClampChannelNumber(int input)
        {
            int retval = 0;
            switch (AppInfo.DisplaySettings.SelectedDisplayFrequency)
            {
                case 2400:
                    if (input > 13)
                        retval = 13;
                    else
                        retval = input;

                    break;
                case 5500:
                    if (input > 24)
                        retval = 24;
                    else
                        retval = input;
                    break;
            }

            return retval;
        }

        /// <summary>
        /// Replaces the context menu with a single submenu holding one command per nonzero channel;
        /// any frequency other than 2400 is labelled "5.8 GHz".
        /// </summary>
        protected void BuildChannelsLive1(List<int> channels)
        {
            if (this.DesignMode)
                return;

            channelContextMenu.CommandLinks.Clear();

            C1CommandMenu commandMenuChannel = new C1CommandMenu();
            commandMenuChannel.Text = (AppInfo.DisplaySettings.SelectedDisplayFrequency == 2400) ? "2.4 GHz" : "5.8 GHz";

            foreach (int c in channels)
            {
                if (c == 0)
                    continue;
                else
                {
                    C1Command channel = new C1Command();
                    // ChannelFrequencyInit is indexed by channel number, so every listed channel
                    // must be a key there.
                    int frequency = ChannelFrequencyInit()[c];
                    channel.Text = c + " (" + frequency.ToString() + " MHz )";
                    channel.Click += new ClickEventHandler(OnChannelCommandClick);
                    // A command is shown checked while its channel is not in APHide.
                    channel.Checked = !AppInfo.DisplaySettings.APHide.Contains(c.ToString());
                    commandMenuChannel.CommandLinks.Add(new C1CommandLink(channel));
                }
            }
            channelContextMenu.CommandLinks.Add(new C1CommandLink(commandMenuChannel));
        }

        /// <summary>
        /// Reads the channel from the text before "(" ("6 (… MHz )" gives "6"), flips its check
        /// mark and adds or removes that name in hiddenChannelNames.
        /// </summary>
        private void OnChannelCommandClick(object source, ClickEventArgs e)
        {
            C1Command item = source as C1Command;
            string itemName=item.Text.Split('(')[0].Trim();
            bool itemStatus = item.Checked;
            if (itemStatus)
            {
                item.Checked = false;
                hiddenChannelNames.Add(itemName);
            }
            else
            {
                item.Checked = true;
                hiddenChannelNames.Remove(itemName);
            }
            // APHide now refers to hiddenChannelNames itself, until CreateLiveAPColorBox or
            // OnChannelCheckChanged assigns a new list.
            AppInfo.DisplaySettings.APHide = hiddenChannelNames;

            Repaint(false);
            return;
        }
        //Context Menu Action
        private void OnDeleteAccessPointClick2(object sender, ClickEventArgs e)
        {
            // Nothing changes unless the user confirms.
            DialogResult dr = MessageBox.Show("Are you sure you want to delete this Realtime Access Point?",
                                              "Realtime Access Point",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                ProjectDataSet.RTAccessPointRow apRow = (ProjectDataSet.RTAccessPointRow)ActiveDrawable;
                LiveServiceClient client = LiveServiceHelper.GetClient(apRow.GaldaviaGateRow);
                // The row is marked with realtime_id −1 before it is passed to RemoveAP on the
                // client for its gate row.
                apRow.realtime_id = -1;
                client.RemoveAP(apRow);

                // Clearing the current row, refreshing live access points and broadcasting a
                // redraw update the view after removal.
                CallSiteHost.SetCurrentRow(null);
                RefreshLiveAccessPoints();
                DataRefresher.Broadcaster.Redraw();
            }
        }

        private void OnShowRogueDetailsClick(object sender, ClickEventArgs e)
        {
            // The rogue detail form opens without blocking and gets the active drawable as a
            // LiveRogue row.
            new RogueDetailForm(project, (ProjectDataSet.LiveRogueRow)ActiveDrawable).Show();
        }

        private void OnFloorListChanged(object sender, ListChangedEventArgs e)
        {
            // Ignored while events are suppressed or when the view shows only the current floor.
            if (suppressEvents)
                return;

            if (CallSiteHost.CurrentView == CallSiteHost.ViewMode.JUST_CURRENT)
                return;

            if (floorBS.Count > 0)
            {
                // A scale of 0 pixels per metre means no scale is set, so measuring and area
                // selection are disabled and scale mode is forced on.
                if (CallSiteHost.GetCurrentFloorData().dimension_ppm == 0)
                {
                    this.measureLineButton.Enabled = false;
                    this.areaSelectButton.Enabled = false;
                    this.ForceScaleMode(true);
                }
                else
                { 
                    this.measureLineButton.Enabled = true;
                    this.areaSelectButton.Enabled = true;
                    this.ForceScaleMode(false);
                }
                zoomBox.Invalidate();

                // A floor is queued for a survey only when no mouse button is held down.
                if (!isMouseDown)
                    SurveyQueue.Enqueue(CallSiteHost.GetCurrentFloorRow());
            }
        }

        /// <summary>
        /// Survey loop: takes one floor at a time, builds channel samples or an interpolated matrix
        /// depending on the result type, and logs and rethrows any exception.
        /// </summary>
        private void RunSurveyEngine(object sender, DoWorkEventArgs e)
        {
            log.Debug("Survey Engine: " + Thread.CurrentThread.Priority.ToString());
            while (true)
            {
                try
                {
                    // The "Survey" busy state ends when the queue is empty and starts again for
                    // each floor taken.
                    if (SurveyQueue.Count == 0)
                        CallSiteHost.EndBusyOperation("Survey");
                    ProjectDataSet.FloorRow floorRow = (ProjectDataSet.FloorRow)SurveyQueue.Dequeue();
                    CallSiteHost.BeginBusyOperation("Survey");
                    if (AppInfo.DisplaySettings.GetResultType() == "Channel Coverage")
                        BuildChannelSamples(floorRow);
                    else
                        BuildInterpolatedMatrix(floorRow);
                }
                catch (Exception ex)
                {
                    log.Error("SurveyEngineWorker_DoWork: " + ex.Message);
                    throw ex;
                }
                // Signals that a survey is done, then blocks until surveyContinueSignal lets the
                // next floor start.
                UpdateSurveyEvent.Set();
                surveyContinueSignal.WaitOne();
            }
        }
    }
}
