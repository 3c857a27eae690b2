/*
 * Shows the active floors of the shared project data set as a virtual tree, and edits the selected
 * rows through a context menu. The constructor filters the Floor table into a view, makes it the
 * tree's data source and registers refresh handlers with CallSiteHost and two binding sources.
 * Each of those handlers re-invokes itself on the UI thread before it redraws rows or resets
 * expansion. The tree pulls its content lazily through GetCellData, GetChildren and GetRowData,
 * which skip detached rows and restyle selected, omitted or live rogue rows. Selection and clicks
 * hand the chosen row to CallSiteHost.SetCurrentRow. The menu popup decides which commands fit the
 * row type, and the command handlers clone, delete, omit or edit rows and then broadcast the
 * change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Command;
using Infralution.Controls.VirtualTree;
using log4net;
using App.Logging;
using Dynamic.CallSites;

namespace ZenlaDor
{
    public partial class FloorWindow : System.Windows.Forms.UserControl
    {
        private static readonly ILog mLog = LogConfigurator.CreateLogger(typeof(FloorWindow));

        /// <summary>
        /// Shared project data set taken from CallSiteHost; the duplicate and bulk delete handlers
        /// write to its tables directly.
        /// </summary>
        private ProjectDataSet mPDS;
        /// <summary>
        /// Filtered view over the Floor table that feeds the tree's top level; its Count also
        /// decides whether several refresh handlers do anything.
        /// </summary>
        private DataView mFloors;

        public FloorWindow()
        {
            InitializeComponent();

            mPDS = CallSiteHost.Project;
            mFloors = new DataView(mPDS.Floor);
            // Only floors whose active column equals 'True' pass the filter, so inactive floors
            // never get a row in the tree.
            mFloors.RowFilter = "active = 'True'";

            // Both binding sources below share one handler, which refreshes rows only when floors
            // and heatmap items exist.
            mFloors.ListChanged += mFloors_ListChanged;
            CallSiteHost.HeatmapAccessPointBindingSource.ListChanged += mRegionTable_ListChanged;
            CallSiteHost.RealtimeRogueBindingSource.ListChanged += mRegionTable_ListChanged;
            // Every handler registered here checks InvokeRequired, so it works whether
            // CallSiteHost raises it on the UI thread or another thread.
            CallSiteHost.ProjectLoadedHandlers.Add(new Action(onEnableMessageHandler));

            CallSiteHost.DirtyChangedHandlers.Add(new Action<bool>(onSuspendEnableHandler));
            CallSiteHost.ModeChangedHandlers.Add(new Action<bool>(onEnableHandler));
            CallSiteHost.RowChangedHandlers.Add(new Action<DataRow>(onEditDrawableObjectChangedHandler));

            // The data source is assigned after the filter is set, so the tree's first population
            // already sees only active floors.
            virtualTree.DataSource = mFloors;

        }


        // ############################################
        // - Handlers
        // ############################################
        #region "Handlers"

        private delegate void ListChangedCallback(Object sender, ListChangedEventArgs e);
        /// <summary>
        /// Invoke is synchronous: the calling thread waits until the UI thread has run this same
        /// handler with the same sender and arguments.
        /// </summary>
        private void mFloors_ListChanged(Object sender, ListChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                ListChangedCallback d = new ListChangedCallback(mFloors_ListChanged);
                Invoke(d, new object[] { sender, e });
            }
            else
            {
                // Only added or deleted floors change the shape of the top level; edits to a floor
                // leave the current expansion alone.
                if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    resetExpansion();
                }
            }
        }
        private delegate void VoidAction();
        /// <summary>
        /// Redraws rows after a project load; with no active floors there is nothing to redraw.
        /// </summary>
        private void onEnableMessageHandler()
        {
            if (InvokeRequired)
            {
                VoidAction d = new VoidAction(onEnableMessageHandler);
                Invoke(d);
            }
            else
            {
                if (mFloors.Count != 0)
                    virtualTree.UpdateRows();
            }
        }
        private delegate void LayoutSuspendAction(bool enable);
        /// <summary>
        /// A true argument suspends tree layout and false resumes it, so calls have to come in
        /// pairs or layout stays suspended.
        /// </summary>
        private void onSuspendEnableHandler(bool enable)
        {
            if (InvokeRequired)
            {
                LayoutSuspendAction d = new LayoutSuspendAction(onSuspendEnableHandler);
                Invoke(d, new object[] { enable });
            }
            else
            {
                if (enable)
                    virtualTree.SuspendLayout();
                else
                    virtualTree.ResumeLayout();
            }
        }

        private delegate void EnabledAction(bool enable);
        /// <summary>
        /// Turns the whole control on or off. On disable the selection is cleared first, so no row
        /// stays selected in a disabled tree; either way rows are redrawn and expansion goes back
        /// to the default floor layout.
        /// </summary>
        private void onEnableHandler(bool enable)
        {
            if (InvokeRequired)
            {
                EnabledAction d = new EnabledAction(onEnableHandler);
                Invoke(d, new object[] { enable });
            }
            else
            {
                if (!enable)
                    virtualTree.SelectedRow = null;
                this.Enabled = enable;
                virtualTree.UpdateRows();
                resetExpansion();
            }
        }
        private delegate void RowAction(DataRow dr);
        /// <summary>
        /// Redraws all rows when CallSiteHost reports a changed row, unless there are no floors to
        /// show.
        /// </summary>
        private void onEditDrawableObjectChangedHandler(DataRow dr)
        {
            if (InvokeRequired)
            {
                RowAction d = new RowAction(onEditDrawableObjectChangedHandler);
                Invoke(d, new object[] { dr });
            }
            else
            {
                if (mFloors.Count == 0)
                    return;
                virtualTree.UpdateRows();
            }
        }
        private delegate void ListChangedAction(object sender, ListChangedEventArgs e);
        /// <summary>
        /// The change is dropped when there are no floors or HeatmapBindingSource holds no items;
        /// only with both non-empty are rows redrawn.
        /// </summary>
        private void mRegionTable_ListChanged(object Sender, ListChangedEventArgs e)
        {

            if (InvokeRequired)
            {
                ListChangedAction d = new ListChangedAction(mRegionTable_ListChanged);
                Invoke(d, new object[] { Sender, e });
            }
            else
            {
                if (mFloors.Count == 0)
                    return;
                if (CallSiteHost.HeatmapBindingSource.Count == 0)
                    return;

                virtualTree.UpdateRows();
            }
        }


        /// <summary>
        /// Lets the row binding fill the text first and then decorates it in place: selected
        /// drawable rows become bold RTF, and omitted survey paths and points become italic RTF
        /// with an " (omit)" suffix.
        /// </summary>
        private void virtualTree_GetCellData(object sender, GetCellDataEventArgs e)
        {
            DataRow dr = e.Row.Item as DataRow;
            if (dr != null)
            {
                // Check if the row has been deleted.
                if (dr.RowState == DataRowState.Detached)
                    return;

                RowBinding rb = virtualTree.GetBindingForRow(e.Row);
                rb.GetCellData(e.Row, e.Column, e.CellData);

                // These eight row types are the ones treated as DrawableDataRow here, so the cast
                // below relies on each of them being one.
                if (dr is ProjectDataSet.WallDataRow || dr is ProjectDataSet.AccessPointRow || dr is ProjectDataSet.AutoPlanZoneRow ||
                    dr is ProjectDataSet.SurveyPointRow || dr is ProjectDataSet.RTAccessPointRow|| dr is ProjectDataSet.LiveRogueRow || dr is ProjectDataSet.CameraRow  || dr is ProjectDataSet.RTAPClientRow )
                {
                    DrawableDataRow dd = (DrawableDataRow)dr;
                    if (dd.selected)
                    {
                        e.CellData.IsRichTextFormat = true;
                        // A selected row named "AP 1" gets the value {\rtf1\ \b AP 1\b0 }\par, and
                        // IsRichTextFormat marks it to be read as RTF.
                        e.CellData.Value = @"{\rtf1\ \b " + e.CellData.Value + @"\b0 }\par";
                        e.CellData.FormatValueText = true;
                    }
                }
                if (dr is ProjectDataSet.SurveyPathRow)
                {
                    ProjectDataSet.SurveyPathRow dd = (ProjectDataSet.SurveyPathRow)dr;
                    if (dd.omit == true)
                    {
                        e.CellData.IsRichTextFormat = true;
                        e.CellData.Value = @"{\rtf1\ \i " + e.CellData.Value + @" (omit)\i0 }\par";
                        e.CellData.FormatValueText = true;
                        
                    }
                }
                // A survey point that is both selected and omitted passes through both branches,
                // so the italic wrapper encloses the string that is already bold RTF.
                if (dr is ProjectDataSet.SurveyPointRow)
                {
                    ProjectDataSet.SurveyPointRow dd = (ProjectDataSet.SurveyPointRow)dr;
                    if (dd.omit == true)
                    {
                        e.CellData.IsRichTextFormat = true;
                        e.CellData.Value = @"{\rtf1\ \i " + e.CellData.Value + @" (omit)\i0 }\par";
                        e.CellData.FormatValueText = true;

                    }
                }
            }
        }
        /// <summary>
        /// Gathers children straight from the data set rather than from one binding's relation. A
        /// row whose table has child relations lists the rows of each relation, in
        /// relation-collection order; a table with none falls back to its row binding.
        /// </summary>
        private void virtualTree_GetChildren(object sender, GetChildrenEventArgs e)
        {
            DataRow dr = e.Row.Item as DataRow;

            if (dr != null)
            {
                // Check if the row has been deleted.
                if (dr.RowState == DataRowState.Detached)
                    return;

                DataRelationCollection drc = dr.Table.ChildRelations;
                if (drc.Count == 0)
                {
                    RowBinding rb = virtualTree.GetBindingForRow(e.Row);
                    e.Children = rb.GetChildrenForRow(e.Row);
                    return;
                }
                DataRowView drParent = DataRowRowBinding.GetDataRowView(dr);
                ArrayList childRows = new ArrayList();
                foreach (DataRelation dri in drc)
                {
                    // Rows reached through the Survey2_Point relation are left out of the child
                    // list.
                    if (dri.RelationName == "Survey2_Point")
                        continue;
                    DataRow[] childrowsTmp = drParent.Row.GetChildRows(dri);
                    foreach (DataRow tmp in childrowsTmp)
                    {
                        // Unless debug mode or the pro version is on, Survey and Realtime child
                        // rows are hidden; either flag lists them.
                        if (!LicenseMgr.IsDebugMode && !LicenseMgr.IsProVersion && (tmp is ProjectDataSet.SurveyRow || tmp is ProjectDataSet.RealtimeRow))
                        {
                            
                            continue;
                        }
                        childRows.Add(tmp);
                    }
                }
                // If every relation is empty or filtered out, an empty list is still assigned and
                // the row shows no children.
                e.Children = childRows;
            }
            else
            {
                // Items that are not DataRows, such as the data source view, take their children
                // from the binding; a null binding leaves Children unset.
                RowBinding rb = virtualTree.GetBindingForRow(e.Row);
                if(rb!=null)
                    e.Children = rb.GetChildrenForRow(e.Row);

            }
        }
        

        private void virtualTree_SelectionChanged(object sender, EventArgs e)
        {
            // The current row is cleared first, so an empty selection leaves CallSiteHost with
            // null.
            CallSiteHost.SetCurrentRow(null);
            Infralution.Controls.VirtualTree.Row curRow = virtualTree.SelectedRow;
            if (curRow != null)
            {
                DataRow dr = (DataRow)curRow.Item;
                DrawableDataRow dd = (DrawableDataRow)dr;
                if (dr is ProjectDataSet.WallDataRow || dr is ProjectDataSet.AccessPointRow || dr is ProjectDataSet.AutoPlanZoneRow  ||
                    dr is ProjectDataSet.SurveyPointRow || dr is ProjectDataSet.RTAccessPointRow|| dr is ProjectDataSet.LiveRogueRow || dr is ProjectDataSet.CameraRow || dr is ProjectDataSet.RTAPClientRow )
                {
                    // This handler only sets the flag on the newly selected row; it does not clear
                    // it on rows selected before.
                    dd.selected = true;
                }
                CallSiteHost.SetCurrentRow(dd);
            }

        }

        /// <summary>
        /// Hands the selected row to CallSiteHost again on a click, even when the selection itself
        /// has not changed.
        /// </summary>
        private void virtualTree_Click(object sender, EventArgs e)
        {

            Infralution.Controls.VirtualTree.Row r = virtualTree.SelectedRow;


            if (r != null)
            {
                CallSiteHost.SetCurrentRow((DataRow)r.Item);
            }
        }

        /// <summary>
        /// Lets the binding fill the row data, then gives live rogue rows an image from two flags:
        /// located and tracking gives connect_track, located alone connect, tracking alone
        /// disconnect_track, and neither disconnect.
        /// </summary>
        private void virtualTree_GetRowData(object sender, GetRowDataEventArgs e)
        {

            DataRow dr = e.Row.Item as DataRow;
            if (dr != null)
            {
                // Check if the row has been deleted.
                if (dr.RowState == DataRowState.Detached)
                {
                    return;
                }

                RowBinding rb = virtualTree.GetRowBinding(e.Row);
                rb.GetRowData(e.Row, e.RowData);
                if( dr is ProjectDataSet.LiveRogueRow)
                {
                    ProjectDataSet.LiveRogueRow lr = (ProjectDataSet.LiveRogueRow)dr;
                    if(lr.is_located)
                    {
                        if (lr.is_tracking)
                            e.RowData.Image = ZenlaDor.Properties.Resources.connect_track;
                        else
                            e.RowData.Image = ZenlaDor.Properties.Resources.connect;
                    }
                    else
                    {
                        if (lr.is_tracking)
                            e.RowData.Image = ZenlaDor.Properties.Resources.disconnect_track;
                        else
                            e.RowData.Image = ZenlaDor.Properties.Resources.disconnect;
                    }
                }

            }
        }
        #endregion
        // ############################################
        // - Function Events
        // ############################################
        #region "Function Events"
        private void onClickContextMenu(object sender, EventArgs e)
        {

            // Runs when the context menu pops up. With no selected row every command keeps the
            // visibility it had at the last popup.
            Infralution.Controls.VirtualTree.Row r = virtualTree.SelectedRow;
            if (r == null)
                return;

            DataRow dr = (DataRow)r.Item;
            // Duplicate is offered only for the three types that onClickDuplicate knows how to
            // clone.
            bool bEditPlanner = false;
            if (dr is ProjectDataSet.WallDataRow || dr is ProjectDataSet.AccessPointRow || dr is ProjectDataSet.AutoPlanZoneRow )
                bEditPlanner = true;

            // Each of these nine types has its own confirmation prompt in onClickDelete; any other
            // type gets no Delete command.
            bool bDelete = false;
            if (dr is ProjectDataSet.WallDataRow || dr is ProjectDataSet.AccessPointRow || dr is ProjectDataSet.AutoPlanZoneRow ||
                dr is ProjectDataSet.SurveyPathRow || dr is ProjectDataSet.SurveyPointRow || dr is ProjectDataSet.RTAccessPointRow || dr is ProjectDataSet.LiveRogueRow || dr is ProjectDataSet.AlertZoneRow || dr is ProjectDataSet.CameraRow)
                bDelete = true;

            // Delete All appears only on the Wall, Planner and Survey group rows, the three parent
            // kinds onClickDeleteAll handles.
            bool bDeleteAll = false;
            if (dr is ProjectDataSet.WallRow || dr is ProjectDataSet.PlannerRow || dr is ProjectDataSet.SurveyRow)
                bDeleteAll = true;

            bool bOmit = false;
            if (dr is ProjectDataSet.SurveyPathRow)
            {
                bOmit = true;
                // The check mark mirrors the stored omit value; cmdOmit toggles automatically on
                // click, so onClickOmit reads the new state.
                cmdOmit.Checked = ((ProjectDataSet.SurveyPathRow)dr).omit;
            }
            if (dr is ProjectDataSet.LiveRogueRow)
            {
                locateCmds.Visible = true;
                ProjectDataSet.LiveRogueRow lr = (ProjectDataSet.LiveRogueRow)dr;
                // The Continuous item is checked while the rogue is being tracked.
                locateContinousCmd.Checked = lr.is_tracking;
            }
            else
                locateCmds.Visible = false;
            if (dr is ProjectDataSet.SurveyPointRow)
            {
                bOmit = true;
                cmdOmit.Checked = ((ProjectDataSet.SurveyPointRow)dr).omit;
            }
            cmdOmit.Visible = bOmit;
            // The first separator appears only together with Omit.
            seperator1.Visible = bOmit;

            cmdDuplicate.Visible = bEditPlanner;
            cmdDelete.Visible = bDelete;
            cmdDeleteAll.Visible = bDeleteAll;
            // Edit is shown only when the row under the menu is an access point, though
            // onClickEdit also handles multi-row selections.
            cmdEdit.Visible = dr is ProjectDataSet.AccessPointRow;
            // The second separator appears when any of the four item commands above it is visible.
            seperator2.Visible = cmdDuplicate.Visible || cmdDelete.Visible || cmdDeleteAll.Visible || cmdEdit.Visible;
        }
        private void onClickCollapseAll(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            collapseAll();
        }
        /// <summary>
        /// Collapses the selected row and then calls CollapseChildren(true) on it, so its nested
        /// rows are collapsed too.
        /// </summary>
        private void onClickCollapseBelow(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            Infralution.Controls.VirtualTree.Row r = virtualTree.SelectedRow;
            if (r != null)
            {
                r.Collapse();
                r.CollapseChildren(true);
            }
        }
        /// <summary>
        /// Leaves two levels open rather than collapsing everything: the root and each of its
        /// direct children (the floors from mFloors) are expanded, and every row one level below a
        /// floor is collapsed.
        /// </summary>
        private void collapseAll()
        {
            Infralution.Controls.VirtualTree.Row r = virtualTree.RootRow;
            if (r != null)
            {
                r.Expand();
                for (int i = 0; i < r.NumChildren; i++)
                {
                    Infralution.Controls.VirtualTree.Row rr = r.ChildRowByIndex(i);
                    rr.Expand();
                    for (int j = 0; j < rr.NumChildren; j++)
                    {
                        rr.ChildRowByIndex(j).Collapse();
                    }
                }
            }
        }
        /// <summary>
        /// Produces the default layout used after floor additions, deletions and mode changes:
        /// collapseAll's two open levels, with the root expanded once more.
        /// </summary>
        private void resetExpansion()
        {
            collapseAll();
            Infralution.Controls.VirtualTree.Row r = virtualTree.RootRow;
            if (r != null)
            {
                r.Expand();
            }
        }
       
        /// <summary>
        /// Expands the root and walks down from it through onExpandFloor.
        /// </summary>
        private void onClickExpandAll()
        {
            Infralution.Controls.VirtualTree.Row r = virtualTree.RootRow;
            if (r != null)
            {
                r.Expand();

                onExpandFloor(r);
            }
        }
        /// <summary>
        /// Recursive walk. Leaf kinds (wall data, access point, auto plan zone, survey point) are
        /// skipped. Survey paths expand one level without recursing, so their points show but the
        /// points stay closed. Other data rows expand and are walked further. Rows with a null item
        /// are left as they are.
        /// </summary>
        private void onExpandFloor(Infralution.Controls.VirtualTree.Row r)
        {
            for (int i = 0; i < r.NumChildren; i++)
            {
                Infralution.Controls.VirtualTree.Row rr = r.ChildRowByIndex(i);
                DataRow dr = (DataRow)rr.Item;

                if (dr is ProjectDataSet.WallDataRow || dr is ProjectDataSet.AccessPointRow || dr is ProjectDataSet.AutoPlanZoneRow || dr is ProjectDataSet.SurveyPointRow)
                    continue;
                if (dr is ProjectDataSet.SurveyPathRow)
                    rr.Expand();
                else if (dr != null)
                {
                    rr.Expand();
                    onExpandFloor(rr);
                }
                    
            }
        }
        private void onClickExpandAll(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            onClickExpandAll();
        }
        /// <summary>
        /// Opens the selected row and its sub-tree under the same skip rules as Expand All.
        /// </summary>
        private void onClickExpandBelow(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            Infralution.Controls.VirtualTree.Row r = virtualTree.SelectedRow;
            if (r != null)
            {
                r.Expand();
                onExpandFloor(r);
            }
        }
        private void onClickEdit(object sender, C1.Win.C1Command.ClickEventArgs e)
        {

            Infralution.Controls.VirtualTree.Row r;

            // Exactly one selected row opens the single-point editor. Any other count goes to the
            // batch form, which gets the selected access points.
            if (virtualTree.SelectedRows.Count == 1)
            {
                r = virtualTree.SelectedRow;
                // With one row selected the item is cast to an access point, matching the popup,
                // which shows Edit only for that type.
                ProjectDataSet.AccessPointRow ap = (ProjectDataSet.AccessPointRow)r.Item;

                EditAccessPointForm form = new EditAccessPointForm(0);
                form.SetAccessPoint(ap, false);
                form.ShowDialog();
            }
            else
            {
                // Keeps only access points: i counts the kept entries and the array is trimmed to
                // it. For rows [AP, Camera, AP] the camera leaves a null at index 1 that the next
                // AP overwrites, so the length is 2. With no rows selected the batch form gets an
                // empty array.
                Infralution.Controls.VirtualTree.Row[] rs = virtualTree.SelectedRows.GetRows();
                ProjectDataSet.AccessPointRow[] arr = new ProjectDataSet.AccessPointRow[rs.Length];
                int i = 0;
                foreach(Infralution.Controls.VirtualTree.Row r1 in rs)
                {
                    arr[i] = r1.Item as ProjectDataSet.AccessPointRow;
                    if (arr[i] != null)
                        i++;
                }
                Array.Resize(ref arr, i);
                BatchEditAccessPointsForm form = new BatchEditAccessPointsForm();
                form.SetAccessPoints(arr);
                form.ShowDialog();
            }
        }


        #endregion

        // ############################################
        // - Function DataBase
        // ############################################
        #region "Function DataBase"

        private void onClickDuplicate(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // Clones the selected row into a new row of the same table, copying the listed fields
            // and appending " Clone" to the name, so "Wall A" becomes "Wall A Clone". Fields not
            // copied keep the new row's defaults.
            Infralution.Controls.VirtualTree.Row r = virtualTree.SelectedRow;
            DataRow dr = (DataRow)r.Item;

            if (dr is ProjectDataSet.WallDataRow)
            {
                ProjectDataSet.WallDataRow row = (ProjectDataSet.WallDataRow)dr;
                ProjectDataSet.WallDataRow row1 = (ProjectDataSet.WallDataRow)mPDS.WallData.NewRow();
                row1.name = row.name + " Clone";
                // The clone keeps wall_id, so it sits under the same wall group as the original.
                row1.wall_id = row.wall_id;
                row1.material_id = row.material_id;
                row1.pos_x1 = row.pos_x1;
                row1.pos_x2 = row.pos_x2;
                row1.pos_y1 = row.pos_y1;
                row1.pos_y2 = row.pos_y2;
                mPDS.WallData.AddWallDataRow(row1);
                DataRefresher.Broadcaster.NotifyProjectChanged();
            }
            else if (dr is ProjectDataSet.AccessPointRow)
            {
                ProjectDataSet.AccessPointRow row = (ProjectDataSet.AccessPointRow)dr;
                ProjectDataSet.AccessPointRow row1 = (ProjectDataSet.AccessPointRow)mPDS.AccessPoint.NewRow();
                row1.device_id = row.device_id;
                // The clone keeps planner_id, so it lands in the same planner.
                row1.planner_id = row.planner_id;
                row1.name = row.name + " Clone";
                row1.pos_x = row.pos_x;
                row1.pos_y = row.pos_y;
                row1.pinned = row.pinned;
                row1.radio1_tx_power = row.radio1_tx_power;
                row1.radio2_tx_power = row.radio2_tx_power;
                row1.orientation = row.orientation;
                row1.direction = row.direction;
                row1.icon = row.icon;
                mPDS.AccessPoint.AddAccessPointRow(row1);
                DataRefresher.Broadcaster.NotifyProjectChanged();
            }
            else if (dr is ProjectDataSet.AutoPlanZoneRow)
            {
                ProjectDataSet.AutoPlanZoneRow row = (ProjectDataSet.AutoPlanZoneRow)dr;
                ProjectDataSet.AutoPlanZoneRow row1 = (ProjectDataSet.AutoPlanZoneRow)mPDS.AutoPlanZone.NewRow();
                row1.planner_id = row.planner_id;
                row1.type = row.type;
                row1.name = row.name + " Clone";
         
                // Zone points are copied one at a time onto the new row through AddLocation.
                foreach (Point p in (ArrayList)row.points)
                {
                    row1.AddLocation(p.X, p.Y);
                }

                mPDS.AutoPlanZone.AddAutoPlanZoneRow(row1);
                DataRefresher.Broadcaster.NotifyProjectChanged();
            }

            // Rows are redrawn for every row type, even when nothing was cloned.
            virtualTree.UpdateRows();

        }
        private void onClickDelete(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            Infralution.Controls.VirtualTree.Row r = virtualTree.SelectedRow;
            DataRow dr = (DataRow)r.Item;
            // Starting from No means a row type with no prompt below is never deleted.
            DialogResult result = DialogResult.No;
            if (dr is ProjectDataSet.WallDataRow)
            {
                result = MessageBox.Show("Are you sure you want to delete this Wall?", "Site Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else if (dr is ProjectDataSet.AccessPointRow)
            {
                result = MessageBox.Show("Are you sure you want to delete this Access Point?", "Planner Access Point", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else if (dr is ProjectDataSet.CameraRow)
            {
                result = MessageBox.Show("Are you sure you want to delete this Camera?", "Camera", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else if (dr is ProjectDataSet.AutoPlanZoneRow)
            {
                result = MessageBox.Show("Are you sure you want to delete this Auto Auto Planner Zone?", "Site Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else if (dr is ProjectDataSet.SurveyPointRow)
            {
                result = MessageBox.Show("Are you sure you want to delete this Survey Point?", "Survey Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else if (dr is ProjectDataSet.SurveyPathRow)
            {
                result = MessageBox.Show("Are you sure you want to delete this Survey Path?", "Survey Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else if(dr is ProjectDataSet.RTAccessPointRow)
            {
                result = MessageBox.Show("Are you sure you want to delete this Realtime Access Point?", "Live Access Point", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else if (dr is ProjectDataSet.LiveRogueRow)
            {
                result = MessageBox.Show("Are you sure you want to delete this Live Rogue?", "Live Rogue", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else if(dr is ProjectDataSet.AlertZoneRow)
            {
                result = MessageBox.Show("Are you sure you want to delete this Alert Zone?", "Live Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            // A realtime access point does not go through DeleteProjectRow: its realtime_id is set
            // to -1 and then the row is passed to RemoveAP.
            if (result == DialogResult.Yes && dr is ProjectDataSet.RTAccessPointRow)
            {
                ProjectDataSet.RTAccessPointRow rtAP = (ProjectDataSet.RTAccessPointRow)dr;
                LiveServiceClient client = LiveServiceHelper.GetClient(rtAP.GaldaviaGateRow);
                rtAP.realtime_id = -1;
                client.RemoveAP(rtAP);

                    CallSiteHost.SetCurrentRow((DataRow)null);
                    DataRefresher.Broadcaster.NotifyProjectChanged();
            }
            else if (result == DialogResult.Yes)
            {
                // A live rogue is removed from its live service client before the local row is
                // deleted.
                if (dr is ProjectDataSet.LiveRogueRow)
                {
                    ProjectDataSet.LiveRogueRow lr = (ProjectDataSet.LiveRogueRow)dr;
                    ProjectDataSet.GaldaviaGateRow fg = lr.GaldaviaGateRow;
                    LiveServiceClient client = LiveServiceHelper.GetClient(fg);
                    client.RemoveTarget(lr);
                }
                // The dirty notification is raised as true before the deletion and as false after
                // it.
                CallSiteHost.NotifyDirtyChanged(true);
                // The row itself is the lock object, the same one onClickDeleteAll locks.
                lock (dr)
                {
                    CallSiteHost.DeleteProjectRow(dr);
                }

                CallSiteHost.NotifyDirtyChanged(false);

                // The current row is cleared because the deleted row can no longer serve as one.
                CallSiteHost.SetCurrentRow((DataRow)null);
                DataRefresher.Broadcaster.NotifyProjectChanged();

            }

        }
        private void onClickDeleteAll(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            Infralution.Controls.VirtualTree.Row r = virtualTree.SelectedRow;

            DataRow dr = (DataRow)r.Item;
            DialogResult result = DialogResult.No;

            // The dirty notification goes out as true before the confirmation prompt, so it stays
            // raised while the dialog is open, and false is sent afterwards even when the user
            // answers No.
            CallSiteHost.NotifyDirtyChanged(true);
            lock (dr)
            {
                if (dr is ProjectDataSet.WallRow)
                {
                    result = MessageBox.Show("Are you sure you want to delete all Walls?", "Planner Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // The floor to clear is the one that owns the selected group row.
                        ProjectDataSet.FloorRow row = mPDS.Floor.First(x => x.floor_id == ((ProjectDataSet.WallRow)dr).floor_id);

                        // Every wall group on the same floor is emptied of its WallData rows; the
                        // group rows themselves stay.
                        List<ProjectDataSet.WallRow> rows = mPDS.Wall.Where(x => x.floor_id == row.floor_id).ToList();
                        foreach (var r1 in rows)
                        {
                            List<ProjectDataSet.WallDataRow> rows1 = mPDS.WallData.Where(x => x.wall_id == r1.wall_id).ToList();
                            foreach (ProjectDataSet.WallDataRow row1 in rows1)
                                row1.Delete();
                            // AcceptChanges right after Delete removes the deleted rows from the
                            // table instead of leaving them in the Deleted state; it also commits
                            // any other pending changes in the WallData table.
                            mPDS.WallData.AcceptChanges();
                        }
                    }
                }
                else if (dr is ProjectDataSet.PlannerRow)
                {
                    result = MessageBox.Show("Are you sure you want to delete all Planner data?", "Planner Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        ProjectDataSet.FloorRow row = mPDS.Floor.First(x => x.floor_id == ((ProjectDataSet.PlannerRow)dr).floor_id);

                        // For each planner on the floor, its access points and then its auto plan
                        // zones are deleted and committed; the planner rows stay.
                        List<ProjectDataSet.PlannerRow> rows = mPDS.Planner.Where(x => x.floor_id == row.floor_id).ToList();
                        foreach (var r1 in rows)
                        {
                            List<ProjectDataSet.AccessPointRow> rows1 = mPDS.AccessPoint.Where(x => x.planner_id == r1.planner_id).ToList();
                            foreach (ProjectDataSet.AccessPointRow row1 in rows1)
                                row1.Delete();
                            mPDS.AccessPoint.AcceptChanges();

                            List<ProjectDataSet.AutoPlanZoneRow> rows2 = mPDS.AutoPlanZone.Where(x => x.planner_id == r1.planner_id).ToList();
                            foreach (ProjectDataSet.AutoPlanZoneRow row1 in rows2)
                                row1.Delete();
                            mPDS.AutoPlanZone.AcceptChanges();

                        }
                    }
                }
                else if (dr is ProjectDataSet.SurveyRow)
                {
                     result = MessageBox.Show("Are you sure you want to delete all Survey data?", "Site Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        ProjectDataSet.FloorRow row = mPDS.Floor.First(x => x.floor_id == ((ProjectDataSet.SurveyRow)dr).floor_id);

                        // Clears bottom up: survey data per point, then the point, then the path,
                        // each table committed before its parents. The Survey rows themselves
                        // stay.
                        List<ProjectDataSet.SurveyRow> rows = mPDS.Survey.Where(x => x.floor_id == row.floor_id).ToList();

                        foreach (var r1 in rows)
                        {

                            List<ProjectDataSet.SurveyPathRow> rows1 = mPDS.SurveyPath.Where(x => x.survey_id == r1.survey_id).ToList();
                            foreach (var r2 in rows1)
                            {
                                List<ProjectDataSet.SurveyPointRow> rows2 = mPDS.SurveyPoint.Where(x => x.survey_path_id == r2.survey_path_id).ToList();
                                foreach (var r3 in rows2)
                                {
                                    List<ProjectDataSet.SurveyDataRow> rows3 = mPDS.SurveyData.Where(x => x.survey_point_id == r3.survey_point_id).ToList();
                                    foreach (ProjectDataSet.SurveyDataRow row3 in rows3)
                                        row3.Delete();
                                    mPDS.SurveyData.AcceptChanges();
                                    // The point is deleted only after its survey data has been
                                    // deleted and committed.
                                    r3.Delete();
                                }
                                mPDS.SurveyPoint.AcceptChanges();

                                r2.Delete();
                            }
                            mPDS.SurveyPath.AcceptChanges();

                        }

                    }
                }
            }
            CallSiteHost.NotifyDirtyChanged(false);
            // The current row is cleared and the change broadcast only when the prompt was
            // answered Yes.
            if (result == DialogResult.Yes)
            {
                CallSiteHost.SetCurrentRow((DataRow)null);
                DataRefresher.Broadcaster.NotifyProjectChanged();
            }
        }
        private void onClickOmit(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            Infralution.Controls.VirtualTree.Row r = virtualTree.SelectedRow;

            DataRow dr = (DataRow)r.Item;

            // The auto toggle has already flipped Checked by the time this runs, so it holds the
            // new omit value.
            bool bOmit = cmdOmit.Checked;
            if (dr is ProjectDataSet.SurveyPathRow)
                ((ProjectDataSet.SurveyPathRow)dr).omit = bOmit;
            else
                ((ProjectDataSet.SurveyPointRow)dr).omit = bOmit;
            // The change is announced through NotifyProjectLoaded rather than the broadcaster used
            // by the other editing handlers.
            CallSiteHost.NotifyProjectLoaded();
        }




        #endregion


    }
}
