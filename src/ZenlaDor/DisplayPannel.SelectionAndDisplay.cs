/*
 * Handles selection, deletion and redraw for the floor-plan canvas. A rubber-band rectangle either
 * selects access points, cameras and walls on the current floor, or becomes four new walls
 * outlining it. Confirmed deletes remove the selected rows through CallSiteHost between two
 * NotifyDirtyChanged calls, then reset the selection state. Repaint picks the refresh work that
 * fits the current mode, and UpdateResultDisplay moves a finished coverage bitmap onto the UI
 * thread before showing it. The rest builds the channel-to-frequency map and channel check boxes,
 * keeps overlay labels in view while scrolling, and unhooks the host's binding sources on dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Dynamic.CallSites;
using TODS = ZenlaDor.ToolObjDataSet;
using ZenlaDor.Helper;

namespace ZenlaDor
{
    public partial class DisplayPannel : UserControl
    {
        #region private method

        /// <summary>
        /// Does nothing unless the user answers Yes. Deletion runs between NotifyDirtyChanged(true)
        /// and NotifyDirtyChanged(false). Afterwards the active drawable and the host's current row
        /// are both set to null, a new canvas is requested, and the wall selection and band flags
        /// are cleared.
        /// </summary>
        private void ConfirmDeleteWalls()
        {
            DialogResult result = MessageBox.Show("Are you sure you want to delete all the selected Walls?", "Site Editor",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                CallSiteHost.NotifyDirtyChanged(true);
                foreach (ProjectDataSet.WallDataRow r in SelectedWalls)
                {
                    ProjectDataSet.WallDataRow wallData = r;
                    CallSiteHost.DeleteProjectRow(wallData);
                }
                CallSiteHost.NotifyDirtyChanged(false);

                ActiveDrawable = null;
                CallSiteHost.SetCurrentRow(ActiveDrawable);
                DataRefresher.Broadcaster.GetNewCanvas();
                SelectedWalls.Clear();
                HasSelection = false;
                IsBandSelecting = false;

                // Only camera mode, or floor-plan mode with FloorPlan_Setting equal to 1, rebuilds
                // camera coverage once the walls are gone. In any other mode the coverage image is
                // left as it was.
                if (Mode == ModeType.CAMERA ||
                    (Mode == ModeType.FLOORPLAN && Properties.Settings.Default.FloorPlan_Setting == 1)
                   )
                {
                    RedoCameraCoverage();
                    zoomBox.Invalidate();
                }

            }
        }

        /// <summary>
        /// Follows the same confirm, delete and reset steps as ConfirmDeleteWalls. Here
        /// ActiveDrawable is left alone and no coverage is rebuilt; only the host's current row is
        /// cleared.
        /// </summary>
        private void ConfirmDeleteCameras()
        {
            DialogResult result = MessageBox.Show("Are you sure you want to delete all the selected Cameras?", "Site Editor",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                CallSiteHost.NotifyDirtyChanged(true);
                foreach (ProjectDataSet.CameraRow r in SelectedCameras)
                {
                    ProjectDataSet.CameraRow cameraData = r;
                    CallSiteHost.DeleteProjectRow(cameraData);
                }
                CallSiteHost.NotifyDirtyChanged(false);

                CallSiteHost.SetCurrentRow(null);
                DataRefresher.Broadcaster.GetNewCanvas();
                SelectedCameras.Clear();
                HasSelection = false;
                IsBandSelecting = false;
            }
        }

        #endregion

        #region public method

        /// <summary>
        /// Returns at once if the forced state already matches. Otherwise it disables, or
        /// re-enables, the tool buttons and toggles scale mode through its click handler.
        /// </summary>
        public void ForceScaleMode(bool enable)
        {
            if (IsScaleModeForced == enable) return;

            // Only the items before the first separator are touched. Each of them is cast to
            // ToolStripButton, so any other item type placed ahead of that separator would throw
            // here.
            foreach (ToolStripItem item in toolStrip.Items)
            {
                if (item is ToolStripSeparator)
                    break;

                var toolBtn = (ToolStripButton)item;
                toolBtn.Enabled = !enable;
                toolBtn.Checked = false;
            }

            warningLabel.Visible = enable;
            // The click handler runs both when forcing and when releasing scale mode. It receives
            // null EventArgs, so it must not read them. IsScaleModeForced is set only after this
            // call, which means the handler still sees the old value.
            scaleButton_Click(ScaleModeButton, null);

            IsScaleModeForced = enable;
        }

        /// <summary>
        /// Empties all three selection lists before refilling them. Access points are collected
        /// only in WIFIPLANNER mode and cameras only in CAMERA mode, but walls are collected in
        /// every mode. Only rows whose floor matches the current floor are taken. Rows that were
        /// selected before the call keep their selected flag, because only the lists are cleared.
        /// </summary>
        private void SelectItemsInBand(TODS.RubberBandRow RBROW)
        {
            var rb = RBROW;
            HasSelection = false;
            IsBandSelecting = true;
            // Builds a rectangle from any two opposite corners, so a band dragged up or left still
            // works. For example, x1=50 and x2=10 give Left=10 and Width=40. Rectangle.Contains
            // counts the left and top edges but not the right and bottom ones, so a point lying
            // exactly on the far edge is not selected.
            Rectangle rect = new Rectangle(Math.Min(rb.pos_x1, rb.pos_x2), Math.Min(rb.pos_y1, rb.pos_y2), Math.Abs(rb.pos_x1 - rb.pos_x2), Math.Abs(rb.pos_y1 - rb.pos_y2));
            SelectedAccessPoints.Clear();
            SelectedWalls.Clear();
            SelectedCameras.Clear();
            if (Mode == ModeType.WIFIPLANNER)
            {
                foreach (ProjectDataSet.AccessPointRow ap in CallSiteHost.Project.AccessPoint) //collect highlit or selected objs
                {
                    // An access point's floor comes from its parent PlannerRow, not from a field
                    // on the access point itself.
                    if (rect.Contains(ap.pos_x, ap.pos_y) && ap.PlannerRow.floor_id == CallSiteHost.GetCurrentFloorData().floor_id)
                    {
                        ap.selected = true;
                        SelectedAccessPoints.Add(ap);
                    }
                }
            }
            else if (Mode == ModeType.CAMERA)
            {
                foreach (ProjectDataSet.CameraRow c in CallSiteHost.Project.Camera) //collect highlit or selected objs
                {
                    if (rect.Contains(c.pos_x, c.pos_y) && c.PlannerRow.floor_id == CallSiteHost.GetCurrentFloorData().floor_id)
                    {
                        c.selected = true;
                        SelectedCameras.Add(c);
                    }
                }
            }

            foreach (ProjectDataSet.WallDataRow w in CallSiteHost.Project.WallData) //collect highlit or selected objs
            {
                // A wall is selected only when both of its endpoints are inside the band. A wall
                // that merely crosses the band is ignored.
                if (rect.Contains(w.pos_x1, w.pos_y1) && rect.Contains(w.pos_x2, w.pos_y2) && w.WallRow.floor_id == CallSiteHost.GetCurrentFloorData().floor_id)
                {
                    w.selected = true;
                    SelectedWalls.Add(w);
                }
            }
        }

        /// <summary>
        /// Adds four wall rows that outline the band rectangle: the top, the right side, the left
        /// side and the bottom. For a band from (10,20) to (60,80) they are (10,20)-(60,20),
        /// (60,20)-(60,80), (10,20)-(10,80) and (10,80)-(60,80). All four share the wall_id of the
        /// first row in wallBS and use the default material, so wallBS must hold at least one row.
        /// </summary>
        private void CreateWallsFromBand(TODS.RubberBandRow rb)
        {
            var newWall = (ProjectDataSet.WallDataRow)project.WallData.NewRow();
            var tmpWallData = ((ProjectDataSet.WallRow)((DataRowView)wallBS[0]).Row);
            var newMaterial = AppInfo.DisplaySettings.GetDefaultMaterial();

            // Each name is built from the binding source's count plus one at the moment the row is
            // created.
            newWall.name = string.Format("Wall {0}", CallSiteHost.WallDataBindingSource.Count + 1);
            newWall.wall_id = tmpWallData.wall_id;
            newWall.material_id = newMaterial.ID;
            newWall.pos_x1 = rb.pos_x1;
            newWall.pos_y1 = rb.pos_y1;
            newWall.pos_x2 = rb.pos_x2;
            // Setting y2 to y1, rather than to rb.pos_y2, is what makes this first segment the
            // horizontal top edge.
            newWall.pos_y2 = rb.pos_y1;
            newWall.selected = true;
            project.WallData.AddWallDataRow(newWall);

            ProjectDataSet.WallDataRow newWall1 = (ProjectDataSet.WallDataRow)project.WallData.NewRow();
            newWall1.name = string.Format("Wall {0}", CallSiteHost.WallDataBindingSource.Count + 1);
            newWall1.wall_id = tmpWallData.wall_id;
            newWall1.material_id = newMaterial.ID;
            newWall1.pos_x1 = rb.pos_x2;
            newWall1.pos_y1 = rb.pos_y1;
            newWall1.pos_x2 = rb.pos_x2;
            newWall1.pos_y2 = rb.pos_y2;
            project.WallData.AddWallDataRow(newWall1);
            newWall1.selected = true;

            var wd = (ProjectDataSet.WallDataRow)project.WallData.NewRow();
            wd.name = string.Format("Wall {0}", CallSiteHost.WallDataBindingSource.Count + 1);
            wd.wall_id = tmpWallData.wall_id;
            wd.material_id = newMaterial.ID;
            wd.pos_x1 = rb.pos_x1;
            wd.pos_y1 = rb.pos_y1;
            wd.pos_x2 = rb.pos_x1;
            wd.pos_y2 = rb.pos_y2;
            wd.selected = true;
            project.WallData.AddWallDataRow(wd);

            ProjectDataSet.WallDataRow wallData = (ProjectDataSet.WallDataRow)project.WallData.NewRow();
            wallData.name = string.Format("Wall {0}", CallSiteHost.WallDataBindingSource.Count + 1);
            wallData.wall_id = tmpWallData.wall_id;
            wallData.material_id = newMaterial.ID;
            wallData.pos_x1 = rb.pos_x1;
            wallData.pos_y1 = rb.pos_y2;
            wallData.pos_x2 = rb.pos_x2;
            wallData.pos_y2 = rb.pos_y2;
            wallData.selected = true;
            project.WallData.AddWallDataRow(wallData);

            // Tells the rest of the control that walls were added outside a normal wall drag.
            HasNewWalls = true;
            log.Info("Add a new column");
        }

        /// <summary>
        /// Counts every row in the AccessPoint table with no floor filter, so the total covers all
        /// floors.
        /// </summary>
        private int CountAccessPoints()
        {
            ProjectDataSet.AccessPointDataTable access_point = project.AccessPoint;
            var query = from Apnames in access_point
                        select Apnames;

            return query.Count();
        }

        /// <summary>
        /// Counts every row in the Camera table in the same way, with no floor filter.
        /// </summary>
        private int CountCameras()
        {
            ProjectDataSet.CameraDataTable camera = project.Camera;
            var query = from camName in camera
                        select camName;
            var count = query.Count();
            return count;
        }

        /// <summary>
        /// A toolbar setting of 1 shows images only and 2 shows text only; any other value falls
        /// back to image and text. Only ToolStripButton items are restyled, so separators and other
        /// item types are skipped.
        /// </summary>
        public void UpdateToolboxDisplay()
        {
            var toolbarButtonStyle = AppInfo.DisplaySettings.GetToolbarDisplay();
            var displayStyle = ToolStripItemDisplayStyle.ImageAndText;

            if (toolbarButtonStyle == 1) displayStyle = ToolStripItemDisplayStyle.Image;
            if (toolbarButtonStyle == 2) displayStyle = ToolStripItemDisplayStyle.Text;

            foreach (var x in toolStrip.Items)
            {
                if (x is ToolStripButton)
                {
                    ((ToolStripButton)x).DisplayStyle = displayStyle;
                }
            }
        }

        /// <summary>
        /// Does nothing when there is no current floor. A view of Default or None is first promoted
        /// to All, so a later redraw always has a concrete view. With dontCalculate set, the canvas
        /// is only invalidated and no per-mode work runs.
        /// </summary>
        public void Repaint(bool dontCalculate = false)
        {
            if (CallSiteHost.GetCurrentFloorData() == null) return;

            if (CallSiteHost.CurrentView == CallSiteHost.ViewMode.Default || CallSiteHost.CurrentView == CallSiteHost.ViewMode.None)
                CallSiteHost.CurrentView = CallSiteHost.ViewMode.All;
            
            if (dontCalculate)
            {
                zoomBox.Invalidate();
                return;
            }

            switch (CurrentMode)
            {
                // Floor-plan and Wi-Fi planner modes restart the coverage queue. The planner first
                // rebuilds its access-point colour box so the new coverage can use it.
                case ModeType.FLOORPLAN:
                    ResetCoverageQueue();
                    break;
                case ModeType.WIFIPLANNER:
                    CreateWifiAPColorBox();
                    ResetCoverageQueue();
                    break;
                // Site survey refreshes the survey dropdowns and the channel coverage UI, then
                // queues the current floor row for processing.
                case ModeType.SITESURVEY:
                    ParentForm1.SelectSurveyDropdowns(false);
                    ParentForm1.GenerateChannelCoverageUI();
                    SurveyQueue.Enqueue(CallSiteHost.GetCurrentFloorRow());
                    break;
                // Live mode rebuilds its colour box and refreshes the live access points instead
                // of repainting directly.
                case ModeType.LIVE:
                    CreateLiveAPColorBox();
                    RefreshLiveAccessPoints();
                    break;
                case ModeType.CAMERA:
                    zoomBox.Invalidate();
                    break;
                default:
                    zoomBox.Invalidate();
                    break;
            }
        }

        /// <summary>
        /// Can be called from a worker thread. If so, Invoke runs the same method again on the UI
        /// thread and blocks the caller until the image is set and the canvas is invalidated.
        /// </summary>
        public void UpdateResultDisplay(Bitmap b)
        {
            if (this.InvokeRequired)
                this.Invoke(new BitmapHandler(UpdateResultDisplay), new object[] { b });
            else
            {
                CoverageLayer.Image = b;
                zoomBox.Invalidate();
            }
        }

        /// <summary>
        /// CoverageLayer.Image must be a non-null Bitmap, and the point must lie inside it, or
        /// GetPixel fails. The coordinates are used as given, with no conversion for zoom or
        /// scroll.
        /// </summary>
        public Color GetColorbyPosition(int X1, int Y1)
        {
            Color col = ((Bitmap)CoverageLayer.Image).GetPixel(X1, Y1);
            return col;
        }

        /// <summary>
        /// Maps Wi-Fi channel numbers to centre frequencies in MHz. Channels 1 to 13 are 5 MHz
        /// apart starting at 2412. Each 5 GHz channel n sits at 5000 + 5n, so 36 maps to 5180 and
        /// 165 to 5825. A fresh dictionary is returned on every call, and using the indexer with a
        /// channel that is not listed throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<int, int> ChannelFrequencyInit()
        {
            Dictionary<int, int> map = new Dictionary<int, int>();
            map.Add(1, 2412);
            map.Add(2, 2417);
            map.Add(3, 2422);
            map.Add(4, 2427);
            map.Add(5, 2432);
            map.Add(6, 2437);
            map.Add(7, 2442);
            map.Add(8, 2447);
            map.Add(9, 2452);
            map.Add(10, 2457);
            map.Add(11, 2462);
            map.Add(12, 2467);
            map.Add(13, 2472);
            map.Add(36, 5180);
            map.Add(40, 5200);
            map.Add(44, 5220);
            map.Add(48, 5240);
            map.Add(52, 5260);
            map.Add(56, 5280);
            map.Add(60, 5300);
            map.Add(64, 5320);
            map.Add(100, 5500);
            map.Add(104, 5520);
            map.Add(108, 5540);
            map.Add(112, 5560);
            map.Add(116, 5580);
            map.Add(120, 5600);
            map.Add(124, 5620);
            map.Add(128, 5640);
            map.Add(132, 5660);
            map.Add(136, 5680);
            map.Add(140, 5700);
            map.Add(144, 5720);
            map.Add(149, 5745);
            map.Add(153, 5765);
            map.Add(157, 5785);
            map.Add(161, 5805);
            map.Add(165, 5825);

            return map;
        }

        #endregion

        /// <summary>
        /// Creates a check box that is ticked and labelled with the channel number. Its colour icon
        /// is chosen by channel, while 0 and any channel without a case keep no icon. The box is
        /// handed back through the out parameter.
        /// </summary>
        private void CreateChannelCheckBox(int ch, out C1.Win.C1Ribbon.RibbonCheckBox box)
        {
            C1.Win.C1Ribbon.RibbonCheckBox cbox = new C1.Win.C1Ribbon.RibbonCheckBox();
            cbox.Text = ch.ToString();
            cbox.Checked = true;

            switch (ch)
            {
                case 0:
                    break;
                case 1:
                    cbox.SmallImage = Properties.Resources.Orange_1;
                    break;
                case 2:
                    cbox.SmallImage = Properties.Resources.Maroon_44;
                    break;
                case 3:
                    cbox.SmallImage = Properties.Resources.Yellow_3;
                    break;
                case 4:
                    cbox.SmallImage = Properties.Resources.DarkCyan_4;
                    break;
                case 5:
                    cbox.SmallImage = Properties.Resources.Cyan_5;
                    break;
                case 6:
                    cbox.SmallImage = Properties.Resources.Red_6;
                    break;
                case 7:
                    cbox.SmallImage = Properties.Resources.RoyalBlue_7;
                    break;
                case 8:
                    cbox.SmallImage = Properties.Resources.DarkSlateGray_8;
                    break;
                case 9:
                    cbox.SmallImage = Properties.Resources.Purple_9;
                    break;
                case 10:
                    cbox.SmallImage = Properties.Resources.DeepPink_10;
                    break;
                case 11:
                    cbox.SmallImage = Properties.Resources.Green_11;
                    break;
                case 12:
                    cbox.SmallImage = Properties.Resources.Bisque_12;
                    break;
                case 13:
                    cbox.SmallImage = Properties.Resources.LightGreen_13;
                    break;
                case 36:
                    cbox.SmallImage = Properties.Resources.LightBlue_36;
                    break;
                case 40:
                    cbox.SmallImage = Properties.Resources.YellowGreen_40;
                    break;
                case 44:
                    cbox.SmallImage = Properties.Resources.Maroon_44;
                    break;
                case 48:
                    cbox.SmallImage = Properties.Resources.NavyBlue_48;
                    break;
                case 52:
                    cbox.SmallImage = Properties.Resources.Orange_1;
                    break;
                case 56:
                    cbox.SmallImage = Properties.Resources.Olive_56;
                    break;
                case 60:
                    cbox.SmallImage = Properties.Resources.Pink_60;
                    break;
                case 64:
                    cbox.SmallImage = Properties.Resources.MintGreen_64;
                    break;
                case 100:
                    cbox.SmallImage = Properties.Resources.Suenna_100;
                    break;
                case 104:
                    cbox.SmallImage = Properties.Resources.Lime_104;
                    break;
                case 108:
                    cbox.SmallImage = Properties.Resources.Orchid_108;
                    break;
                case 112:
                    cbox.SmallImage = Properties.Resources.Violet_112;
                    break;
                case 116:
                    cbox.SmallImage = Properties.Resources.DarkRed_116;
                    break;
                case 120:
                    cbox.SmallImage = Properties.Resources.FireBrick_120;
                    break;
                case 124:
                    cbox.SmallImage = Properties.Resources.DrakGreen;
                    break;
                case 128:
                    cbox.SmallImage = Properties.Resources.Indigo_128;
                    break;
                case 132:
                    cbox.SmallImage = Properties.Resources.SandyBrown_132;
                    break;
                case 136:
                    cbox.SmallImage = Properties.Resources.Brown_136;
                    break;
                case 140:
                    cbox.SmallImage = Properties.Resources.IndianRed_140;
                    break;
                case 149:
                    cbox.SmallImage = Properties.Resources.Gold;
                    break;
                case 153:
                    cbox.SmallImage = Properties.Resources.RosyBrown_153;
                    break;
                case 157:
                    cbox.SmallImage = Properties.Resources.Red_6;
                    break;
                case 161:
                    cbox.SmallImage = Properties.Resources.Blue_161;
                    break;
                case 165:
                    cbox.SmallImage = Properties.Resources.Gray_165;
                    break;

            }
            box = cbox;
        }

        #region event 

        #region control event

        /// <summary>
        /// AutoScrollPosition is negative once the control is scrolled, so Math.Abs turns it into
        /// the scroll offset. Both labels therefore stay at the top-left corner of the visible
        /// area.
        /// </summary>
        private void OnScrollSyncLabels(object sender, ScrollEventArgs e)
        {
            processingLabel.Location = new Point(Math.Abs(AutoScrollPosition.X), Math.Abs(AutoScrollPosition.Y));
            warningLabel.Location = new Point(Math.Abs(AutoScrollPosition.X), Math.Abs(AutoScrollPosition.Y));
        }

        /// <summary>
        /// Switches to the column tool, then runs the same handling as when the pointer leaves
        /// zoomBox.
        /// </summary>
        private void OnCrossCursorRequested(object sender, EventArgs e)
        {
            SelectTool(columnButton);
            zoomBox_MouseLeave(sender, e);
        }

        #endregion

        #endregion

        /// <summary>
        /// Disposes the component container, then detaches this control's handlers from the host's
        /// binding sources. That way those sources stop calling into a disposed canvas.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Components != null)
            {
                Components.Dispose();
            }
            // Only plan_apBS is checked for null; the other three sources are assumed to have been
            // set up along with it. Each -= must name the same handler that was attached, or it
            // quietly does nothing.
            if (disposing && plan_apBS != null)
            {
                // The binding sources are the host's and outlive this canvas.
                plan_apBS.ListChanged -= OnAccessPointListChanged;
                floorBS.ListChanged -= floorBS_CurrentChanged;
                surveyBS.ListChanged -= OnSurveyListChanged;
                liveAPBS.ListChanged -= OnLiveListChanged;
            }
            base.Dispose(disposing);
        }
    }
}
