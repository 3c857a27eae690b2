/*
 * Handles mouse, wheel, keyboard, drag-and-drop and tooltip input for the plan canvas, turning
 * each gesture into edits on project or tool data rows. The handlers share the control's fields:
 * ActiveDrawable (the row being drawn or moved), the SelectedWalls, SelectedAccessPoints and
 * SelectedCameras lists, the HasSelection, IsBandSelecting, isMouseDown, isResizing and hasMoved
 * flags, and the checked state of the tool buttons, which decides how a finished gesture is
 * treated. After changing rows the code usually calls DataRefresher.Broadcaster.Refresh so other
 * views update, then ProjectStateHelper.Checkpoint to record the state, and then repaints or
 * invalidates the canvas. Row deletions are wrapped between NotifyDirtyChanged(true) and
 * NotifyDirtyChanged(false) on CallSiteHost.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Collections.Generic;
using System.Timers;
using System.Windows.Forms;
using System.Linq;
using System.Threading;
using log4net;
using Dynamic.CallSites;
using PDS = ZenlaDor.ProjectDataSet;
using TODS = ZenlaDor.ToolObjDataSet;

namespace ZenlaDor
{
    public partial class DisplayPannel : UserControl
    {
        /// <summary>
        /// Finishes the gesture on ActiveDrawable according to the checked tool: temporary tool
        /// rows (scale line, measure line, rubber band) are removed from temp_view, and invalid
        /// walls, cancelled survey points and out-of-area zones are deleted. It then clears
        /// isMouseDown, updates the current row and, if something was drawn, moved or resized,
        /// refreshes bindings and checkpoints.
        /// </summary>
        private void OnCanvasMouseDown(object sender, MouseEventArgs e)
        {
            // While isDirty is set the whole handler is skipped, so no row is finished or deleted.
            if (isDirty)
                return;

            // Select/deselect object
            if (e.Button == MouseButtons.Left)
            {
                if(ActiveDrawable != null)
                {                    
                    // In scale mode ActiveDrawable must be a ScaleLineRow; the cast throws if it
                    // is any other row type.
                    if (ScaleModeButton.Checked)
                    {
                        TODS.ScaleLineRow row = (TODS.ScaleLineRow)ActiveDrawable;
                        // A zero-length line opens no dialog, since no scale could be derived from
                        // it, but it is still removed below.
                        if (row.length > 0)
                        {
                            SetScalePopup popup = new SetScalePopup();
                            popup.unit_mode = UnitSettings.GetUnitMode();
                            popup.length = row.length;
                            // The dialog is seeded with the current floor's pixels-per-metre so it
                            // can show the line length in the chosen unit and return an updated
                            // ppm.
                            popup.ppm = CallSiteHost.GetCurrentFloorData().dimension_ppm;

                            if (popup.ShowDialog() == DialogResult.OK)
                            {
                                // Takes the first floor that IsSelectedFloor matches; if none
                                // matches, indexing the empty array throws
                                // IndexOutOfRangeException.
                                PDS.FloorRow curFloor = project.Floor.Where(IsSelectedFloor)
                                    .ToArray()[0];
                                var mutex = new object();
                                bool lockTaken = false;
                                try
                                {
                                    // Assigning curFloor to mutex inside the Enter call makes the
                                    // finally block release the same object that was locked; the
                                    // first object created for mutex is never locked.
                                    Monitor.Enter(mutex = curFloor, ref lockTaken);                                    
                                    curFloor.dimension_ppm = popup.ppm;
                                }
                                finally
                                {
                                    if (lockTaken)
                                        Monitor.Exit(mutex);
                                }

                                    // After the scale changes, views are refreshed and
                                    // checkpointed, then the tool is switched back to the pointer
                                    // and the measure and area tools are enabled.
                                    DataRefresher.Broadcaster.Refresh();
                                    ProjectStateHelper.Checkpoint();
                                    pointerButton_Click(this.pointerButton, null);
                                    this.measureLineButton.Enabled = true;
                                    this.areaSelectButton.Enabled = true;
                                    // Coverage depends on the scale, so camera mode recomputes it;
                                    // site-survey mode also resets the SSID box and clears the
                                    // target channel list before the survey controls are rebuilt.
                                    if (Mode == ModeType.CAMERA) 
                                        RedoCameraCoverage();
                                    else if (Mode == ModeType.SITESURVEY)
                                    {
                                        ParentForm1.ssidBox.Text = AppInfo.DisplaySettings.GetSsid();
                                        AppInfo.DisplaySettings.TargetChannels = new List<string>();
                                        ParentForm1.SelectSurveyDropdowns(true);
                                        ParentForm1.GenerateChannelCoverageUI();
                                        
                                        Repaint(false);
                                        
                                    }
                                    else
                                        Repaint(false);
                            }
                        }

                        // The scale line is a temporary row: it is removed whether the dialog was
                        // confirmed, cancelled or never shown.
                        temp_view.Table.Rows.Remove(ActiveDrawable);
                        ActiveDrawable = null;
                    }
                    if (measureLineButton.Checked)
                    {
                        temp_view.Table.Rows.Remove(ActiveDrawable);
                        ActiveDrawable = null;
                    }

                    if (areaSelectButton.Checked)
                    {
                        // Selects what the rubber band encloses before the band row itself is
                        // discarded.
                        SelectItemsInBand((TODS.RubberBandRow)ActiveDrawable);
                        temp_view.Table.Rows.Remove(ActiveDrawable);
                        ActiveDrawable = null;
                    }

                    if (columnButton.Checked)
                    {
                        // Builds walls from the rubber-band rectangle, then drops the band row.
                        CreateWallsFromBand((TODS.RubberBandRow)ActiveDrawable);
                        temp_view.Table.Rows.Remove(ActiveDrawable);
                    }


                    if (wallButton.Checked)
                    {
                        // A wall whose two ends coincide, or whose second end lies past the
                        // floor's width or height, is deleted. For example, (10,10) to (10,10) is
                        // removed, as is an end at x=900 on a floor 800 wide.
                        PDS.WallDataRow wallData = (PDS.WallDataRow)ActiveDrawable;
                        if (wallData.pos_x1 == wallData.pos_x2 && wallData.pos_y1 == wallData.pos_y2
                            || wallData.pos_x2 > CallSiteHost.GetCurrentFloorData().width || wallData.pos_y2 > CallSiteHost.GetCurrentFloorData().height)
                        {
                            CallSiteHost.NotifyDirtyChanged(true);
                            CallSiteHost.DeleteProjectRow(ActiveDrawable);
                            CallSiteHost.NotifyDirtyChanged(false);
                            ActiveDrawable = null;
                        }
                    }

                    if (surveyPointButton.Checked)
                    {
                        // The survey dialog scans access points; Cancel deletes the new survey
                        // point and clears the current row.
                        SurveySampleForm wssPopup = new SurveySampleForm();
                        if (wssPopup.ShowDialog() == DialogResult.Cancel)
                        {
                            CallSiteHost.NotifyDirtyChanged(true);
                            CallSiteHost.DeleteProjectRow(ActiveDrawable);
                            CallSiteHost.NotifyDirtyChanged(false);
                            CallSiteHost.SetCurrentRow(null);
                        }
                        else
                        {
                            PDS.SurveyPointRow surveyPoint = (PDS.SurveyPointRow)ActiveDrawable;
                            // Each AP the dialog found becomes one SurveyData row under this
                            // point, storing SSID, channel, centre frequency, BSSID and RSSI, with
                            // the last flag set to false.
                            foreach (DictionaryEntry item in wssPopup.found_ap_list)
                            {
                                WlanAP myAP = (WlanAP)item.Value;

                                this.project.SurveyData.AddSurveyDataRow(surveyPoint, myAP.ssid, (int)myAP.Channel, (int)myAP.CenterFreq,
                                    myAP.bssid, myAP.rssi, false);
                            }
                        }
                    }



                    if (ActiveDrawable is PDS.AccessPointRow)
                    {
                        // An AP dropped where a wall lies under the cursor is rejected with a
                        // warning; returning here skips the selection, refresh and checkpoint
                        // steps below, leaving isResizing set.
                        if (zoomBox.IsObjectThere(typeof(PDS.WallDataRow), e.X, e.Y))
                        {
                            MessageBox.Show("Can't put an AP in the wall.", "AccessPoint Placement", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            isResizing = true;
                            return;
                        }
                    }

                    // don't allow the zone to fall out of plan area.
                    if (ActiveDrawable is PDS.AutoPlanZoneRow
                        && (e.X >= CallSiteHost.GetCurrentFloorData().width || e.Y >= CallSiteHost.GetCurrentFloorData().height))
                    {
                        // The zone row is deleted, the current row cleared and zone-drawing state
                        // reset, then the handler returns so nothing else is checkpointed.
                        CallSiteHost.NotifyDirtyChanged(true);                        
                        CallSiteHost.DeleteProjectRow(ActiveDrawable);
                        CallSiteHost.NotifyDirtyChanged(false);
                        ActiveDrawable = null;
                        CallSiteHost.SetCurrentRow(null);
                        isDrawingZone = false;
                        HasNewWalls = false;
                        return;
                    }
                }
            }


            // From here on the code runs for every button, not only the left one.
            hoveredItem = ActiveDrawable;
            isMouseDown = false;

            // With no multi-selection, the finished drawable becomes the current row; otherwise
            // after a band selection each selected wall, then AP, then camera is passed to
            // SetCurrentRow in turn.
            if (!HasSelection && ActiveDrawable != null)
                CallSiteHost.SetCurrentRow(ActiveDrawable);
            else if (IsBandSelecting && ActiveDrawable == null)
            {
                if (SelectedWalls.Count > 0)
                {
                    foreach (PDS.WallDataRow row in SelectedWalls)
                    {
                        CallSiteHost.SetCurrentRow(row);
                    }
                }
                if (SelectedAccessPoints.Count > 0)
                {
                    foreach (PDS.AccessPointRow row in SelectedAccessPoints)
                    {
                        CallSiteHost.SetCurrentRow(row);
                    }
                }
                if (SelectedCameras.Count > 0)
                {
                    foreach (PDS.CameraRow row in SelectedCameras)
                    {
                        CallSiteHost.SetCurrentRow(row);
                    }
                }
            }

            // Bindings and checkpoints run only when walls were added or an item was moved or
            // resized; a plain click falls through to the else branch.
            if (HasNewWalls || hasMoved || isResizing)
            {
                // New walls alone do not trigger the broadcast refresh; only a move or a resize
                // does.
                if (hasMoved || isResizing)
                    DataRefresher.Broadcaster.Refresh();
                if (ActiveDrawable == null)
                    zoomBox.Invalidate();
                else if (ActiveDrawable is PDS.WallDataRow)
                {
                    // Wall edits recompute camera coverage and repaint only when auto coverage is
                    // on; in camera and floor-plan modes the coverage is recomputed before the
                    // repaint.
                    if (AppInfo.DisplaySettings.SelectAutoCac)
                    {
                        // redraw the camera and wireless converage
                        if (Mode == ModeType.CAMERA || Mode == ModeType.FLOORPLAN)
                            RedoCameraCoverage();

                        Repaint(false);
                    }

                }
                else if (ActiveDrawable is PDS.AccessPointRow)
                {
                    isResizing = false;
                    plan_apBS.ResetCurrentItem();
                }
                else if (ActiveDrawable is PDS.RTAccessPointRow)
                {
                    // A live AP's new position is sent through the service client obtained for its
                    // GaldaviaGateRow before its binding source is refreshed.
                    PDS.GaldaviaGateRow fortigate = ((PDS.RTAccessPointRow)ActiveDrawable).GaldaviaGateRow;
                    LiveServiceClient client = LiveServiceHelper.GetClient(fortigate);
                    client.PlaceAP((PDS.RTAccessPointRow)ActiveDrawable);

                    liveAPBS.ResetCurrentItem();
                }
                else if(ActiveDrawable is PDS.AutoPlanZoneRow)
                    plan_zoneBS.ResetCurrentItem();
                else if (ActiveDrawable is PDS.SurveyPointRow)
                    surveyPointBS.ResetCurrentItem();
                else if (ActiveDrawable is PDS.CameraRow)
                {
                    isResizing = false;
                    cameraBS.ResetCurrentItem();
                }
                // A checkpoint is recorded only when a row was actually involved.
                if (ActiveDrawable != null)
                    ProjectStateHelper.Checkpoint();
            }
            else
            {
                // An empty click with the zone tool checked only ends zone drawing; otherwise an
                // empty click just invalidates the canvas.
                if (ActiveDrawable == null && autoPlanZoneButton.Checked)
                {
                    isDrawingZone = false;

                }
                else if (ActiveDrawable == null)
                {
                    zoomBox.Invalidate();
                }
            }

        }

        /// <summary>
        /// The wheel rotates selected or current APs and cameras, and zooms only when nothing at
        /// all is selected or current.
        /// </summary>
        private void OnCanvasMouseWheel(object sender, MouseEventArgs e)
        {
            // Each selected AP is rotated and becomes ActiveDrawable in turn, so after the loop
            // ActiveDrawable is the last AP in the list.
            if (SelectedAccessPoints.Count > 0)
            {
                // Auto-scrolling of zoomBox is switched off whenever the wheel rotates an item.
                zoomBox.AutoScroll = false;
                foreach (PDS.AccessPointRow selectedAP in SelectedAccessPoints)
                {
                    selectedAP.GetDrawableObject().mouseRotate(e);
                    ActiveDrawable = selectedAP;
                    ActiveDrawable.selected = true;
                }
            }
            else if (CallSiteHost.GetCurrentRow() is PDS.AccessPointRow)
            {
                zoomBox.AutoScroll = false;
                PDS.AccessPointRow ap = (PDS.AccessPointRow)CallSiteHost.GetCurrentRow();
                ap.GetDrawableObject().mouseRotate(e);
            }

            // Cameras are checked independently of APs, so a wheel step can rotate selected APs
            // and selected cameras together.
            if (SelectedCameras.Count > 0)
            {
                zoomBox.AutoScroll = false;
                foreach (PDS.CameraRow selectedCamera in SelectedCameras)
                {
                    selectedCamera.GetDrawableObject().mouseRotate(e);
                }
            }
            else if (CallSiteHost.GetCurrentRow() is PDS.CameraRow)
            {
                zoomBox.AutoScroll = false;
                PDS.CameraRow camera = (PDS.CameraRow)CallSiteHost.GetCurrentRow();
                camera.GetDrawableObject().mouseRotate(e);
            }
        

            // Invalidates this control and its children so rotated items are redrawn.
            this.Invalidate(true);

            // Zoom changes only when there is no current row and all three selection lists are
            // empty.
            if (CallSiteHost.GetCurrentRow() == null && SelectedAccessPoints.Count == 0
                && SelectedWalls.Count == 0 && SelectedCameras.Count == 0)
            {
                // Zoom moves in steps of 0.25 within 0.5 to 5. For example, from 0.5 a wheel-down
                // gives 0.25, which is rejected, and from 5.0 a wheel-up gives 5.25, also
                // rejected; the step is only kept when it stays inside the range.
                float step = 0.25f;
                float zoom = Zoom;
                if (e.Delta < 0)
                {
                    zoom -= step;
                    if (zoom >= 0.5)
                        Zoom = zoom;
                }
                else if (e.Delta > 0)
                {
                    zoom += step;
                    if (zoom <= 5f)
                        Zoom = zoom;
                }
                // The trackbar counts quarter steps: a Zoom of 1.5 gives Round(1.5 / 0.25) = 6,
                // and the label shows Max(25, 150) = "150%".
                ParentForm1.zoomTrackBar.Value = Math.Max(0, (int)Math.Round(Zoom / 0.25));
                ParentForm1.zoomTextLabel.Text = Math.Max(25f, Zoom * 100f) + "%";
                // AutoScrollPosition is negative when the panel is scrolled, so its absolute value
                // pins these labels to the visible top-left corner.
                processingLabel.Location = new Point(Math.Abs(this.AutoScrollPosition.X), Math.Abs(this.AutoScrollPosition.Y));
                warningLabel.Location = new Point(Math.Abs(this.AutoScrollPosition.X), Math.Abs(this.AutoScrollPosition.Y));
            }
        }

        /// <summary>
        /// Shifts both wall ends vertically by the wheel delta inside one BeginEdit/EndEdit pair,
        /// so the row reports a single change. Each branch subtracts e.Delta from both y values: a
        /// delta of 120 lowers both by 120, and -120 raises both by 120.
        /// </summary>
        private void MoveWallVertically(PDS.WallDataRow row, MouseEventArgs e)
        {
            row.BeginEdit();
            if (e.Delta > 0)
            {
                row.pos_y1 -= e.Delta;
                row.pos_y2 -= e.Delta;
            }
            else
            {
                row.pos_y1 -= e.Delta;
                row.pos_y2 -= e.Delta;
            }
            row.EndEdit();
        }

        /// <summary>
        /// Skips tooltips while a button is held; otherwise stops the timer so each hover shows one
        /// tooltip until the timer is restarted.
        /// </summary>
        private void OnTooltipTimerTick(object sender, EventArgs e)
        {
            if(isMouseDown)
                return;

            hoverTimer.Stop();
            UpdateTooltip();
        }

        /// <summary>
        /// Chooses one context menu for the current multi-selection, checking combinations before
        /// single kinds: AP plus wall, camera plus wall, then AP, wall, camera. APs with cameras
        /// but no walls therefore get the AP menu, and an empty selection shows none.
        /// </summary>
        private void ShowSelectionContextMenu(int x, int y)
        {
            if (SelectedAccessPoints.Count > 0 && SelectedWalls.Count > 0)
                selectAllContextMenu.ShowContextMenu(this, new Point(x, y));
            else if (SelectedCameras.Count > 0 && SelectedWalls.Count > 0)
                cameraWallContextMenu.ShowContextMenu(this, new Point(x, y));
            else if (SelectedAccessPoints.Count > 0)
                plannerApContextMenu.ShowContextMenu(this, new Point(x, y));
            else if (SelectedWalls.Count > 0)
                wallContextMenu.ShowContextMenu(this, new Point(x, y));
            else if (SelectedCameras.Count > 0)
                cameraContextMenu.ShowContextMenu(this, new Point(x, y));
        }

        /// <summary>
        /// Picks a context menu from the runtime type of the clicked item, a single row or a list
        /// of rows; any other type shows no menu.
        /// </summary>
        private void ShowRightClickMenu(object item, int x, int y)
        {
            if (item is PDS.AccessPointRow)
            {
                log.Debug("Right click, AccessPoint menu");
                plannerApContextMenu.ShowContextMenu(this, new Point(x, y));
            }
            else if (item is PDS.WallDataRow)
            {
                log.Debug("Right click, Wall menu");
                // The wall menu's material checks are synced before it opens so they reflect the
                // clicked walls.
                SyncMaterialChecks();
                wallContextMenu.ShowContextMenu(this, new Point(x, y));
            }
            else if (item is PDS.AutoPlanZoneRow)
            {
                log.Debug("Right click, AutoPlan menu");
                zoneContextMenu.ShowContextMenu(this, new Point(x, y));
            }
            else if (item is PDS.RTAccessPointRow)
            {
                log.Debug("Right click, RTAccessPoint menu");
                rtApContextMenu.ShowContextMenu(this, new Point(x, y));
            }
            else if (item is PDS.LiveRogueRow)
            {
                log.Debug("Right click, LiveRogueRow menu");
                liveRogueContextMenu.ShowContextMenu(this, new Point(x, y));
            }
            else if (item is PDS.CameraRow)
            {
                log.Debug("Right click, Camera delete");
                cameraContextMenu.ShowContextMenu(this, new Point(x, y));
            }
            else if (item is List<PDS.WallDataRow>)
            {
                log.Debug("Right click, Wall menu");
                SyncMaterialChecks();
                wallContextMenu.ShowContextMenu(this, new Point(x, y));
            }
            else if (item is List<PDS.AccessPointRow>)
            {
                log.Debug("Right click, AccessPoint menu");
                plannerApContextMenu.ShowContextMenu(this, new Point(x, y));
            }
            else if (item is List<PDS.CameraRow>)
            {
                cameraContextMenu.ShowContextMenu(this, new Point(x, y));
            }
        }

        /// <summary>
        /// Drag effects are set only in LIVE mode; other modes leave the event's effect unchanged.
        /// </summary>
        private void OnCanvasDragEnter(object sender, DragEventArgs e)
        {
            if (CurrentMode == ModeType.LIVE)
            {
                e.Effect = DragDropEffects.Copy | DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Places a live AP dropped from the tree view: only the first dragged row is used, and it
        /// must be an RTAccessPointRow or the cast throws.
        /// </summary>
        private void OnCanvasDragDrop(object sender, DragEventArgs e)
        {
            if (CurrentMode != ModeType.LIVE)
                return;

            if (e.Data.GetDataPresent(typeof(Infralution.Controls.VirtualTree.Row[])))
            {
                Infralution.Controls.VirtualTree.Row[] rows = (Infralution.Controls.VirtualTree.Row[])e.Data.GetData(typeof(Infralution.Controls.VirtualTree.Row[]));
                PDS.RTAccessPointRow ap = (PDS.RTAccessPointRow)rows[0].Item;
                // The drop point arrives in screen coordinates; the tool strip height is
                // subtracted before converting to client coordinates, and translate_cursor then
                // maps the result to plan coordinates.
                Point clientPoint = this.PointToClient(new Point(e.X, e.Y - toolStrip.Height));
                Point mapPoint = zoomBox.translate_cursor(clientPoint.X, clientPoint.Y);
                // The AP is attached to the realtime row at position 0 of liveBS, so that binding
                // source must hold at least one row.
                DataRowView view = (DataRowView)liveBS[0];
                PDS.RealtimeRow realtime = (PDS.RealtimeRow)view.Row;
                ap.realtime_id = realtime.realtime_id;
                ap.pos_x = mapPoint.X;
                ap.pos_y = mapPoint.Y;

                // Connected clients are moved onto the AP's position, each edit locked on the
                // client row. The loop stops at the first client with an empty sta_ip, so clients
                // after it keep their old positions.
                if (ap.ClientsNo > 0)
                {
                    PDS.RTAPClientRow[] clients = (PDS.RTAPClientRow[])ap.GetChildRows("RTAPClient_RTAccessPoint");
                    foreach (PDS.RTAPClientRow client in clients)
                    {
                        if (string.IsNullOrEmpty(client.sta_ip))
                            break;

                        lock (client)
                        {
                            client.BeginEdit();
                            client.pos_x = ap.pos_x;
                            client.pos_y = ap.pos_y;
                            client.EndEdit();
                        }
                    }
                }

                // After the position is sent through the service client, the AP becomes the
                // selected current row and all views are refreshed.
                PDS.GaldaviaGateRow fortigate = ap.GaldaviaGateRow;
                LiveServiceClient service = LiveServiceHelper.GetClient(fortigate);
                service.PlaceAP(ap);
                ActiveDrawable = ap;
                ActiveDrawable.selected = true;
                CallSiteHost.SetCurrentRow(ActiveDrawable);
                log.Info("Add a realtime ap");
                DataRefresher.Broadcaster.Refresh();
            }
        }

        /// <summary>
        /// Focusing the control after a click lets the canvas receive the arrow, A and Delete keys
        /// handled in OnKeyDown.
        /// </summary>
        private void OnCanvasClick(object sender, EventArgs e)
        {
            UpdateTooltip();
            this.Focus();
        }

        /// <summary>
        /// Builds a tooltip for lastMouseLocation, used only with the pointer tool. An object under
        /// the cursor supplies its own text; otherwise the text comes from the current mode's
        /// coverage data, and an empty result shows nothing.
        /// </summary>
        private void UpdateTooltip()
        {
            if (!pointerButton.Checked)
                return;

            DrawableDataRow item = zoomBox.GetTopObjectUnder(lastMouseLocation.X, lastMouseLocation.Y);
            // Hit-testing uses the screen position, but coverage lookups need plan coordinates,
            // hence the translated point.
            Point point = zoomBox.translate_cursor(lastMouseLocation.X, lastMouseLocation.Y);
            string tip = "";

            if (item == null)
            {
                if (CurrentMode == ModeType.FLOORPLAN || CurrentMode == ModeType.WIFIPLANNER)
                {
                    if (CoverageResult == null)
                        tip = "";
                    else
                        tip = CoverageResult.GetPointTooltip(point.X, point.Y, false);
                }
                else if (CurrentMode == ModeType.SITESURVEY)
                {
                    // Survey tooltips are read only for points inside the floor's width and
                    // height, while holding the lock on the matrix.
                    if (surveyEngine.matrix == null)
                        tip = "";
                    else if (point.X < CallSiteHost.GetCurrentFloorData().width && point.Y < CallSiteHost.GetCurrentFloorData().height)
                    {
                        lock (surveyEngine.matrix)
                        {
                            tip = surveyEngine.matrix.GetPointTooltip(point.X, point.Y, true);
                        }
                    }
                }
                else if (CurrentMode == ModeType.LIVE)
                {
                    if (liveComposite == null)
                        tip = "";
                    else
                    {
                        // The live composite is locked while its tooltip is read.
                        lock (liveComposite)
                        {
                            tip = liveComposite.GetPointTooltip(point.X, point.Y, false);
                        }
                    }
                }
            }
            else
                tip = item.GetTooltip();

            if (tip != "")
            {
                resultTip.SetToolTip(zoomBox, tip);
                resultTip.Active = true;
                // The tip is drawn 16 pixels right of and below the cursor.
                resultTip.Show(tip, zoomBox, lastMouseLocation.X + 16, lastMouseLocation.Y + 16);
            }
        }

        /// <summary>
        /// Routes canvas key presses through the control's own key handling.
        /// </summary>
        private void OnCanvasKeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        /// <summary>
        /// Arrow and numeric-keypad keys rotate or nudge items, A selects all items of the mode's
        /// kind on the current floor, and Delete removes the active AP or the selected items after
        /// confirmation.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.NumPad8 || e.KeyCode == Keys.NumPad2 || e.KeyCode == Keys.NumPad6 || e.KeyCode == Keys.NumPad4
                || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                // Only one kind is handled per key press, in priority order: selected APs, then
                // cameras, then walls, then the current row if it is an AP, camera or wall.
                // grid_layer is passed so keyRotate can use the grid.
                if (SelectedAccessPoints.Count > 0)
                {
                    foreach (PDS.AccessPointRow ap in SelectedAccessPoints)
                    {
                        ap.GetDrawableObject().keyRotate(e, grid_layer);
                        ActiveDrawable = ap;
                        ActiveDrawable.selected = true;
                    }
                }
                else if (SelectedCameras.Count > 0)
                {
                    foreach (PDS.CameraRow camera in SelectedCameras)
                    {
                        camera.GetDrawableObject().keyRotate(e, grid_layer);
                    }
                }
                else if (SelectedWalls.Count > 0)
                {
                    foreach (PDS.WallDataRow wall in SelectedWalls)
                    {
                        wall.GetDrawableObject().keyRotate(e, grid_layer);
                        ActiveDrawable = wall;
                        ActiveDrawable.selected = true;
                    }
                }
                else if (CallSiteHost.GetCurrentRow() is PDS.AccessPointRow || CallSiteHost.GetCurrentRow() is PDS.CameraRow
                    || CallSiteHost.GetCurrentRow() is PDS.WallDataRow)
                {
                    ((DrawableDataRow)CallSiteHost.GetCurrentRow()).GetDrawableObject().keyRotate(e, grid_layer);
                }

                this.Invalidate(true);
            }
            else if (e.KeyCode == Keys.A)
            {
                // Selection is rebuilt from scratch: the current row and all three lists are
                // cleared first.
                CallSiteHost.SetCurrentRow(null);
                SelectedWalls.Clear();
                SelectedAccessPoints.Clear();
                SelectedCameras.Clear();

                if (Mode == ModeType.FLOORPLAN)
                {
                    foreach (PDS.WallDataRow wall in CallSiteHost.Project.WallData)
                    {
                        // Walls are matched to the current floor through their WallRow's floor_id.
                        if (wall.WallRow.floor_id == CallSiteHost.GetCurrentFloorData().floor_id)
                        {
                            wall.selected = true;
                            SelectedWalls.Add(wall);
                        }
                    }
                }
                else if (Mode == ModeType.WIFIPLANNER)
                {
                    CallSiteHost.SetCurrentRow(null);
                    foreach (PDS.AccessPointRow ap in CallSiteHost.Project.AccessPoint)
                    {
                        if (ap.PlannerRow.floor_id == CallSiteHost.GetCurrentFloorData().floor_id)
                        {
                            ap.selected = true;
                            SelectedAccessPoints.Add(ap);
                        }
                    }
                }
                else if (Mode == ModeType.CAMERA)
                {
                    CallSiteHost.SetCurrentRow(null);
                    foreach (PDS.CameraRow camera in CallSiteHost.Project.Camera)
                    {
                        if (camera.PlannerRow.floor_id == CallSiteHost.GetCurrentFloorData().floor_id)
                        {
                            camera.selected = true;
                            SelectedCameras.Add(camera);
                        }
                    }
                }

                // HasSelection is set true in every mode, even when the mode collected no rows,
                // and band selection is ended.
                HasSelection = true;
                IsBandSelecting = false;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // A single active AP is deleted after one confirmation, then the current row is
                // cleared and views refresh.
                if (ActiveDrawable is PDS.AccessPointRow)
                {
                    DialogResult result = MessageBox.Show("Are you sure you want to delete this?", "Site Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        PDS.AccessPointRow ap = (PDS.AccessPointRow)ActiveDrawable;
                        CallSiteHost.NotifyDirtyChanged(true);
                        CallSiteHost.DeleteProjectRow(ap);
                        CallSiteHost.NotifyDirtyChanged(false);
                        ActiveDrawable = null;
                        CallSiteHost.SetCurrentRow(ActiveDrawable);
                        DataRefresher.Broadcaster.Refresh();
                    }
                }
                else if (areaSelectButton.Checked && IsBandSelecting)
                {
                    // After a band selection, walls, APs and cameras are each confirmed
                    // separately, so up to three dialogs may appear.
                    if (SelectedWalls.Count > 0)
                        ConfirmDeleteWalls();
                    if (SelectedAccessPoints.Count > 0)
                        ConfirmDeleteAccessPoints();
                    if (SelectedCameras.Count > 0)
                        ConfirmDeleteCameras();
                }
                else if (Mode == ModeType.FLOORPLAN && SelectedWalls.Count >= 1)
                {
                    ConfirmDeleteWalls();
                }
                else if (Mode == ModeType.WIFIPLANNER && SelectedAccessPoints.Count >= 1)
                {
                    ConfirmDeleteAccessPoints();
                }
                else if (Mode == ModeType.CAMERA && SelectedCameras.Count >= 1)
                    ConfirmDeleteCameras();
            }
        }

        /// <summary>
        /// Asks once, then deletes every selected AP between the dirty notifications, clears the
        /// current row, refreshes views and resets the selection state; answering No leaves
        /// everything unchanged.
        /// </summary>
        private void ConfirmDeleteAccessPoints()
        {
            DialogResult result = MessageBox.Show("Are you sure you want to delete all the selected APs?", "Site Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                CallSiteHost.NotifyDirtyChanged(true);
                foreach (PDS.AccessPointRow ap in SelectedAccessPoints)
                {
                    CallSiteHost.DeleteProjectRow(ap);
                }
                CallSiteHost.NotifyDirtyChanged(false);
                CallSiteHost.SetCurrentRow(null);
                DataRefresher.Broadcaster.Refresh();
                SelectedAccessPoints.Clear();
                HasSelection = false;
                IsBandSelecting = false;
            }
        }

    }
}
