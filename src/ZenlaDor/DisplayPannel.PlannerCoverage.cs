/*
 * Runs the display panel's right-click menus for walls, access points, zones and debug layers, and
 * a background coverage pipeline. ResetCoverageQueue clears the stored results and queues every
 * planned row. ProcessRowQueue turns each queued access point into a coverage matrix in the shared
 * ResultMatrices list and sets ResultSignal after each row. A compose loop waits on that signal,
 * merges the matrices and renders a bitmap for display. ResultMatrices is locked wherever it is
 * touched, and the channel checkboxes feed HiddenChannels and then restart the whole queue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using System.Drawing;
using System.Threading;
using ZenlaDor.Helper;
using Dynamic.CallSites;
using Propagation;

namespace ZenlaDor
{
    public partial class DisplayPannel : UserControl
    {
        protected void BuildMaterialsList()
        {
            // In design mode nothing is built, so the designer never reads the material cache.
            if (this.DesignMode)
                return;

            C1.Win.C1Command.C1CommandMenu materials_menu = new C1.Win.C1Command.C1CommandMenu();
            materials_menu.Text = "Material Type";

            // Each command's position in the menu is what OnMaterialClick stores as material_id,
            // so the order that GetAllMaterials returns fixes the ids: the third material listed
            // becomes id 2.
            foreach (Material line_style in Materials.MaterialCache.GetAllMaterials())
            {
                C1.Win.C1Command.C1Command addCommand = new C1.Win.C1Command.C1Command();
                addCommand.Text = line_style.Name;
                addCommand.Click += new C1.Win.C1Command.ClickEventHandler(OnMaterialClick);
                materials_menu.CommandLinks.Add(new C1.Win.C1Command.C1CommandLink(addCommand));
            }

            // The material menu is appended as the last link of the wall menu. SyncMaterialChecks
            // finds it by that position.
            wallContextMenu.CommandLinks.Add(new C1.Win.C1Command.C1CommandLink(materials_menu));
        }

        protected void BuildLayerList()
        {
            if (this.DesignMode)
                return;

            C1.Win.C1Command.C1CommandMenu layer_menu = new C1.Win.C1Command.C1CommandMenu();
            layer_menu.Text = "Display Layers";
            
            // One command is made for each layer index, and all of them share layer_click. The
            // handler has to tell them apart from the event arguments, not from separate
            // delegates.
            for (int i = 0; i < zoomBox.TotalLayers(); i++)
            {
                C1.Win.C1Command.C1Command layerCommand = new C1.Win.C1Command.C1Command();
                layerCommand.Text = zoomBox.GetLayer(i).Name;
                layerCommand.Click += new C1.Win.C1Command.ClickEventHandler(layer_Click);
                layer_menu.CommandLinks.Add(new C1.Win.C1Command.C1CommandLink(layerCommand));
            }

            // Layers go on the debug context menu, not the wall menu, so the material menu's
            // last-position rule is unaffected.
            debugContextMenu.CommandLinks.Add(new C1.Win.C1Command.C1CommandLink(layer_menu));
        }

        // wall materials Right clicked menu
        private void OnMaterialClick(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            ProjectDataSet.WallDataRow x;

            // A multi-selection takes precedence over the single active drawable.
            if (this.SelectedWalls.Count > 0)
            {
                // update multiple selected walls
                foreach (ProjectDataSet.WallDataRow x1 in this.SelectedWalls)
                {
                    x = x1;
                    // The clicked link's index within the material menu is the new id. Only walls
                    // whose id actually changes are marked selected.
                    if (x.material_id != e.CallerLink.Index)
                    {
                        x.material_id = e.CallerLink.Index;
                        x.selected = true;
                    }
                }
                // In the multi-selection case, refresh and checkpoint run even when no wall
                // changed. The single-wall branch below does both only on a real change.
                DataRefresher.Broadcaster.Refresh();
                ProjectStateHelper.Checkpoint();
            }
            else
            {
                // update one wall
                if (this.ActiveDrawable != null && this.ActiveDrawable is ProjectDataSet.WallDataRow)
                {
                    x = (ProjectDataSet.WallDataRow)ActiveDrawable;
                    if (x.material_id != e.CallerLink.Index)
                    {
                        x.material_id = e.CallerLink.Index;
                        DataRefresher.Broadcaster.Refresh();
                        ProjectStateHelper.Checkpoint();
                    }
                }
            }
        }

        private void SyncMaterialChecks()
        {
            // This relies on BuildMaterialsList having added the material menu last. If some other
            // link is last, the cast yields null and nothing is synced.
            int k = wallContextMenu.CommandLinks.Count - 1;
            C1.Win.C1Command.C1CommandMenu cm = wallContextMenu.CommandLinks[k].Command as C1.Win.C1Command.C1CommandMenu;
            if (cm == null)
                return;

            // Every check is cleared first, so at most one material stays checked afterwards.
            foreach (C1.Win.C1Command.C1CommandLink cmdLink in cm.CommandLinks)
                cmdLink.Command.Checked = false;

            if (this.ActiveDrawable is ProjectDataSet.WallDataRow)
            {
                ProjectDataSet.WallDataRow x = (ProjectDataSet.WallDataRow)ActiveDrawable;
                // material_id is used directly as the link index, the reverse of OnMaterialClick.
                // For example, id 2 checks the third material entry.
                cm.CommandLinks[x.material_id].Command.Checked = true;
            }
        }

        private void OnEditAccessPointClick(object sender, C1.Win.C1Command.ClickEventArgs e) 
        {
            ProjectDataSet.AccessPointRow ap;

            // With several access points selected, only the first is edited in the dialog. It then
            // serves as the template for the others.
            if (this.SelectedAccessPoints.Count > 0)
            {
                ap = this.SelectedAccessPoints.FirstOrDefault();
                if (ap != null)
                {
                    EditAccessPointForm editform = new EditAccessPointForm(0);
                    editform.SetAccessPoint(ap, false);
                    editform.ShowDialog();

                    // These lines run whatever the dialog result, so the first access point stays
                    // selected and becomes the current row even on cancel.
                    ap.selected = true;
                    CallSiteHost.SetCurrentRow(ap);
                    if (editform.DialogResult == DialogResult.OK)
                    {
                        // On OK the remaining selected points take the first point's device, tx
                        // powers, direction, pin state, orientation and icon. BeginEdit/EndEdit
                        // group each row's changes into one edit.
                        foreach (var ap1 in this.SelectedAccessPoints.Skip(1))
                        {
                            ap1.BeginEdit();
                            ap1.device_id = ap.device_id;
                            ap1.selected = true;
                            ap1.radio1_tx_power = ap.radio1_tx_power;
                            ap1.radio2_tx_power = ap.radio2_tx_power;
                            ap1.direction = ap.direction;
                            ap1.pinned = ap.pinned;
                            ap1.orientation = ap.orientation;
                            ap1.icon = ap.icon;
                            ap1.EndEdit();
                        }
                        // One checkpoint covers the whole batch, not one per access point.
                        ProjectStateHelper.Checkpoint();
                    }
                }
            }
            else if(this.ActiveDrawable is ProjectDataSet.AccessPointRow)
            {
                ap = (ProjectDataSet.AccessPointRow)ActiveDrawable;
                EditAccessPointForm editform = new EditAccessPointForm(0);
                editform.SetAccessPoint(ap, false);
                // In the single-drawable case, a checkpoint is taken only when the dialog returns
                // OK.
                if (editform.ShowDialog() == DialogResult.OK)
                    ProjectStateHelper.Checkpoint();

                CallSiteHost.SetCurrentRow(ap);
            }
            // The refresh runs on every path, including when nothing was edited.
            DataRefresher.Broadcaster.Refresh();
        }

        private void OnDeleteZoneClick(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // Only Yes proceeds. No leaves the drawable and the dirty state untouched.
            DialogResult result = MessageBox.Show("Are you sure you want to delete this Auto Auto Planner Zone?", "Site Editor",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // The active drawable is deleted without a type check, between dirty notifications
                // of true and then false.
                CallSiteHost.NotifyDirtyChanged(true);
                CallSiteHost.DeleteProjectRow(ActiveDrawable);
                CallSiteHost.NotifyDirtyChanged(false);
                // Clearing the active drawable and passing the resulting null as the current row
                // leaves nothing selected after the delete.
                ActiveDrawable = null;
                CallSiteHost.SetCurrentRow(ActiveDrawable);
                DataRefresher.Broadcaster.Refresh();
            }
        }

        private void OnDeleteAccessPointClick(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to delete this Access Point?", "Planner Access Point",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                CallSiteHost.NotifyDirtyChanged(true);
                // Selected access points are all deleted when any exist. Only when there are none
                // is the active drawable deleted, and only if it is an access point.
                if (this.SelectedAccessPoints.Count >= 1)
                {
                    foreach (ProjectDataSet.AccessPointRow ap in this.SelectedAccessPoints)
                        CallSiteHost.DeleteProjectRow(ap);
                    // The selection is emptied after the loop, not during it, so the collection
                    // being enumerated is not changed mid-iteration.
                    this.SelectedAccessPoints.Clear();
                    this.HasSelection = false;
                }
                else if(this.ActiveDrawable is ProjectDataSet.AccessPointRow)
                    CallSiteHost.DeleteProjectRow(ActiveDrawable);
                CallSiteHost.NotifyDirtyChanged(false);
                ActiveDrawable = null;
                CallSiteHost.SetCurrentRow(ActiveDrawable);
                DataRefresher.Broadcaster.Refresh();
            }
        }

        private void OnDeleteWallClick(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to delete this Wall?", "Site Editor",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                CallSiteHost.NotifyDirtyChanged(true);
                // This follows the same selection-first rule as access point deletion, applied to
                // walls.
                if (this.SelectedWalls.Count >= 1)
                {
                    foreach (ProjectDataSet.WallDataRow w in this.SelectedWalls)
                        CallSiteHost.DeleteProjectRow(w);
                    this.SelectedWalls.Clear();
                    this.HasSelection = false;
                }
                else if (this.ActiveDrawable is ProjectDataSet.WallDataRow)
                    CallSiteHost.DeleteProjectRow(ActiveDrawable);
                CallSiteHost.NotifyDirtyChanged(false);
                ActiveDrawable = null;
                CallSiteHost.SetCurrentRow(ActiveDrawable);
                DataRefresher.Broadcaster.Refresh();

                // Camera coverage is recomputed after wall removal only in camera mode, or in
                // floor plan mode with FloorPlan_Setting 1.
                if (this.Mode == ModeType.CAMERA || 
                   (this.Mode == ModeType.FLOORPLAN && ZenlaDor.Properties.Settings.Default.FloorPlan_Setting == 1))
                {
                    // The wall layout has changed, so coverage must be recomputed, and the zoom
                    // box is redrawn to show it.
                    this.RedoCameraCoverage();
                    zoomBox.Invalidate();
                }
            }
        }

        private void HandleNoOpClickA(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
        }

        private void HandleNoOpClickB(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
        }

        private void HandleNoOpClickC(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
        }

        private void HandleNoOpClickD(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
        }

        private void ResetCoverageQueue()
        {
            // make it 'black' screen first to avoid mis-displayed
            CoverageLayer.Image = null;
            // A full recompute takes the walls as they are now.
            this.Topology = null;

            lock (this.ResultMatrices)
            {
                // Old matrices are cleared so the next composition only uses results from the rows
                // queued below; before queuing, as the worker may add a queued row's result at once.
                this.ResultMatrices.Clear();
            }

            int SurveyPointCount;
            lock (this.plan_apBS)
            {
                // planCount is recorded under the same lock as the row source.
                // ComputeComposedCoverageLoop compares the number of finished matrices against it
                // to know when every row is done.
                this.planCount = this.plan_apBS.Count;
                SurveyPointCount = this.planCount;

                // With no planned rows nothing is queued; the view is only redrawn, with the
                // coverage image already cleared.
                if (SurveyPointCount == 0)
                {
                    zoomBox.Invalidate();
                }
                else
                {
                    for (int i = 0; i < SurveyPointCount; i++)
                    {
                        // The binding source yields DataRowView wrappers, and the underlying
                        // DataRow is what the worker expects. For three planned rows, three rows
                        // are queued in binding order.
                        DataRowView row = (DataRowView)this.plan_apBS[i];
                        this.PendingRows.Enqueue(row.Row);
                    }
                }
            }

            GC.Collect();
        }

        private void ComputeCoverageLoop(object sender, DoWorkEventArgs e)
        {
            // The compose thread runs above normal priority so display updates keep pace with the
            // calculator thread.
            Thread.CurrentThread.Priority = ThreadPriority.AboveNormal;

            // A single 2048 by 2048 result matrix is reused across iterations, and each pass
            // composes into it afresh.
            this.CoverageResult = new ResultMatrix(2048, 2048, true);
            while (true)
            {
                // The busy indicator is ended whenever the queue looks empty at the top of a pass,
                // before the next wait.
                if (this.PendingRows.Count == 0)
                {
                    CallSiteHost.EndBusyOperation("Coverage");
                }

                Bitmap bmp = null;

                // The thread blocks here until ProcessRowQueue sets the signal after finishing a
                // row.
                this.ResultSignal.WaitOne();

                FloorData floorData = CallSiteHost.GetCurrentFloorData();
                lock (this.ResultMatrices)
                {
                    // Every stored matrix is merged, clipped to the current floor's width and
                    // height. The lock keeps the calculator from adding or removing a matrix
                    // mid-compose.
                    this.CoverageResult.ComposeAll(this.ResultMatrices, floorData.width, floorData.height);
                }
                bmp = this.CoverageResult.GenerateImage(null, false, 0);

                if (bmp != null)
                {
                    UpdateResultDisplay(bmp);
                }

                // The 100 ms pause limits redraws to about ten a second, however fast results
                // arrive.
                Thread.Sleep(100);
            }
        }


        /// <summary>
        /// Unlike ComputeCoverageLoop, this loop shows an image only once all planned results
        /// exist. Partial results leave the coverage layer blank.
        /// </summary>
        private void ComputeComposedCoverageLoop(object sender, DoWorkEventArgs e)
        {
            Thread.CurrentThread.Priority = ThreadPriority.AboveNormal;

            CoverageResult = new ResultMatrix(2048, 2048, true);
            while (true)
            {
                Bitmap bmp = null;

                this.ResultSignal.WaitOne();

                //----- Whenever a new survey result has been calculated, update the display -----
                FloorData floorData = CallSiteHost.GetCurrentFloorData();
                lock (this.ResultMatrices)
                {
                    // For example, with planCount 3 and two matrices done, nothing is composed. A
                    // planCount of 0 also composes nothing, even if matrices remain.
                    if (this.ResultMatrices.Count >= this.planCount && this.planCount != 0)
                    {
                        CoverageResult.ComposeAll(this.ResultMatrices, floorData.width, floorData.height);
                        bmp = this.CoverageResult.GenerateImage(null, false, 0);
                    }
                }

                // The queue is checked after composing here, so the busy indicator ends on the
                // same pass that may show the final image.
                if (PendingRows.Count == 0)
                {
                    CallSiteHost.EndBusyOperation("Coverage");
                }

                if (bmp != null)
                {
                    UpdateResultDisplay(bmp);
                }
                else
                {
                    // With no complete image, the layer is cleared and redrawn, then the loop
                    // pauses before waiting again. A complete image does not pause.
                    CoverageLayer.Image = null;
                    zoomBox.Invalidate();

                    Thread.Sleep(100);
                }
            }
        }


        private void ProcessRowQueue(object sender, DoWorkEventArgs eventArgs)
        {
            // One calculator instance is reused for every row this thread handles.
            CoverageCalculator asp = new CoverageCalculator();
            while (true)
            {
                // Rows are taken one at a time, in the order ResetCoverageQueue queued them.
                DataRow dr = this.PendingRows.Dequeue();

                // The busy state starts per row and is ended by the compose loops once the queue
                // is empty.
                CallSiteHost.BeginBusyOperation("Coverage");

                try
                {
                    // build topology
                    if (this.Topology == null || CallSiteHost.IsMetricUnits())
                    {
                        // Walls are turned into a topology using the floor's pixels-per-metre
                        // dimension. ResetCoverageQueue nulls Topology, so a reset rebuilds it
                        // from the walls as they stand then.
                        this.Topology = new TopologyMatrix();
                        this.Topology.BuildTopology(CallSiteHost.GetCurrentFloorData().GetWallData(), (float)CallSiteHost.GetCurrentFloorData().dimension_ppm);
                        // After a rebuild, distance units are set again with false and the current
                        // unit. That happens each time the metric check above forces a rebuild.
                        CallSiteHost.SetDistanceUnits(false, CallSiteHost.GetDistanceUnit());

                    }

                    // Only access point rows produce coverage. Any other row only triggers the
                    // topology build.
                    if (dr is ProjectDataSet.AccessPointRow)
                    {
                        ProjectDataSet.AccessPointRow row = (ProjectDataSet.AccessPointRow)dr;
                        lock (this.ResultMatrices)
                        {
                            // An access point's previous matrix is removed before its new one is
                            // added, so each access point contributes at most one matrix to the
                            // composition.
                            if (row.rm != null)
                                this.ResultMatrices.Remove(row.rm);
                            // Coverage is computed at the display frequency, and the matrix is
                            // kept on the row so a later recompute can find and replace it.
                            row.rm = asp.ComputeCoverage(row.GetPropagablaObject(), this.Topology, AppInfo.DisplaySettings.GetFrequency(), 0);
                            this.ResultMatrices.Add(row.rm);
                        }
                    }
                }
                catch (Exception) { }

                // The signal is set after every row, including one whose calculation threw and was
                // dropped by the empty catch. The compose loop therefore still wakes and can end
                // the busy state.
                this.ResultSignal.Set();
            }
        }

        public void CreateWifiAPColorBox()
        {
            // Any display mode other than Channel Coverage hides the channel group and changes
            // nothing else.
            if (AppInfo.DisplaySettings.GetDisplayMode() != "Channel Coverage")
            {
                ParentForm1.WifiAPChannelGroup.Visible = false;
                return;
            }

            // Only access points whose planner lies on an active floor are listed. The query is
            // deferred and re-run by each Count and enumeration below.
            var apList = from accessPoint in CallSiteHost.Project.AccessPoint
                         join plannerRow in CallSiteHost.Project.Planner
                         on accessPoint.planner_id equals plannerRow.planner_id
                         join floorRow in CallSiteHost.Project.Floor
                         on plannerRow.floor_id equals floorRow.floor_id
                         where floorRow.active
                         select accessPoint;

            // Hidden channels are reset to none, so every rebuilt checkbox starts with its channel
            // visible.
            AppInfo.DisplaySettings.HiddenChannels = new List<string>();

            List<RibbonItem> checkboxes = new List<RibbonItem>();
            // Checkboxes are gathered first and removed in a second loop, since removing items
            // while enumerating the same collection would fail. Other ribbon items in the group
            // are kept.
            foreach (RibbonItem item in this.ParentForm1.WifiAPChannelGroup.Items)
            {
                if (item is RibbonCheckBox)
                    checkboxes.Add(item);
            }

            foreach (RibbonItem cb in checkboxes)
                this.ParentForm1.WifiAPChannelGroup.Items.Remove(cb);

            // With no access points on the active floor, the group is hidden.
            if (apList.Count() == 0)
            {
                ParentForm1.WifiAPChannelGroup.Visible = false;
            }
            else if (AppInfo.DisplaySettings.GetDisplayMode() == "Channel Coverage" && AppInfo.DisplaySettings.GetFrequency() == 2400)
            {
                // The 2.4 GHz branch reads radio1. Radios with tx power -1 or channel 0 are left
                // out.
                IEnumerable<int> channelsList1 = from accessPoint in apList
                                                where accessPoint.radio1_tx_power != -1 && accessPoint.radio1_channel != 0
                                                 orderby accessPoint.radio1_channel ascending
                                                 select accessPoint.radio1_channel;

                // remove duplicated entries
                var channels = channelsList1.Distinct();

                // Distinct keeps the first occurrence in ascending order. For example, radio1
                // channels 6, 1, 6, 11 give checkboxes 1, 6, 11. When no channel qualifies, the
                // group's text and visibility are left as they were.
                if (channels.Count() > 0)
                {
                    foreach (int channel in channels)
                    {
                        int colorIndex = channel;

                        RibbonCheckBox cb;
                        // The channel number itself is passed as the colour index for the
                        // checkbox.
                        CreateChannelCheckBox(colorIndex, out cb);
                        cb.CheckedChanged += new EventHandler(OnChannelCheckChanged2);
                        this.ParentForm1.WifiAPChannelGroup.Items.Add(cb);
                    }

                    ParentForm1.WifiAPChannelGroup.Text = "2.4GHz Channels";
                    ParentForm1.WifiAPChannelGroup.Visible = true;
                } 
                else 
                    return;
            }
            else if (AppInfo.DisplaySettings.GetDisplayMode() == "Channel Coverage" && AppInfo.DisplaySettings.GetFrequency() == 5500)
            {
                // The 5500 branch mirrors the 2.4 GHz one but reads radio2's power and channel.
                // Any other frequency only removes the old checkboxes.
                IEnumerable<int> channelsList2 = from accessPoint in apList
                                                 where accessPoint.radio2_tx_power != -1 && accessPoint.radio2_channel != 0
                                                 orderby accessPoint.radio2_channel ascending
                                                 select accessPoint.radio2_channel;

                // remove duplicated entries
                var channels = channelsList2.Distinct();

                if (channels.Count() > 0)
                {
                    foreach (int channel in channels)
                    {
                        int colorIndex = channel;

                        RibbonCheckBox cb;
                        CreateChannelCheckBox(colorIndex, out cb);
                        cb.CheckedChanged += new EventHandler(OnChannelCheckChanged2);
                        this.ParentForm1.WifiAPChannelGroup.Items.Add(cb);
                    }

                    // The group is relabelled for the band shown, since the same group serves both
                    // bands.
                    ParentForm1.WifiAPChannelGroup.Text = "5GHz Channels";
                    ParentForm1.WifiAPChannelGroup.Visible = true;
                }
                else 
                    return;
            }
        }

        private void OnChannelCheckChanged2(object sender, EventArgs e)
        {
            // The hidden list is rebuilt from scratch from every checkbox's current state, not
            // just the one that changed. It stores the text of each unchecked box.
            List<string> channelIDs = new List<string>();
            foreach (RibbonItem item in this.ParentForm1.WifiAPChannelGroup.Items)
            {
                if (item is RibbonCheckBox)
                {
                    if (!(item as RibbonCheckBox).Checked)
                        channelIDs.Add((item as RibbonCheckBox).Text);
                }
            }

            AppInfo.DisplaySettings.HiddenChannels = channelIDs;
            // Any toggle clears all results and recomputes coverage for every planned row.
            ResetCoverageQueue();
        }

        public MainForm ParentForm1 { get => mainForm; set => mainForm = value; }
    }
}
