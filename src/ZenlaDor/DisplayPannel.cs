/*
 * A WinForms user control that shows the current floor in a zoomable view built from stacked
 * layers, each bound to a project binding source taken from CallSiteHost. Toolbar handlers choose
 * one drawing tool at a time and switch layers, grid, snap and cursor. Undo and redo go through
 * ProjectStateHelper, and selections are cleared first. Camera delete and edit commands change
 * project rows, then broadcast a view refresh. Changes to the live access point list are queued
 * under a lock for background work, and the background workers are started at the end of the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1Command;
using log4net;
using System.Drawing;
using Dynamic.CallSites;
using App.Logging;
using TODS = ZenlaDor.ToolObjDataSet;

namespace ZenlaDor
{
    public partial class DisplayPannel : UserControl
    {
        private TopologyMatrix liveTopology;
        private ResultMatrix liveComposite;
        private List<ResultMatrix> liveMatrices;
        private Dictionary<int, int> indexMap;
        private List<string> hiddenChannelNames;
        /// <summary>
        /// Set by RefreshLiveAccessPoints to the number of rows in liveAPBS when it last ran.
        /// </summary>
        private int expectedMatrixCount;
        /// <summary>
        /// Created empty in the constructor and public, so other code can add rows to it or take
        /// rows from it.
        /// </summary>
        public BlockingQueue<DataRow> SurveyQueue;
        private List<string> columnNames;
        /// <summary>
        /// All four AutoResetEvents start unsignaled; each Set releases one waiting thread and then
        /// resets itself.
        /// </summary>
        public AutoResetEvent UpdateSurveyEvent;
        private AutoResetEvent surveyContinueSignal;
        private SurveyEngine surveyEngine;
        private ResultMatrix currentResult;
        private int[,] coverageGrid;
        private ProjectDataSet.SurveyPathRow currentSurveyPath;
        private EventHandler surveyChanged;
        private BlockingQueue<DataRow> PendingRows;
        internal AutoResetEvent ResultSignal;
        private TopologyMatrix Topology;
        private ResultMatrix CoverageResult;
        private List<ResultMatrix> ResultMatrices;
        private int planCount;
        private int[,] heatmapGrid;
        private static readonly ILog log = LogConfigurator.CreateLogger(typeof(DisplayPannel));

        protected ProjectDataSet project;
        protected BindingSource floorBS;
        protected BindingSource wallBS;
        protected BindingSource walldataBS;
        protected BindingSource planBS;
        protected BindingSource plan_apBS;
        protected BindingSource plan_zoneBS;
        protected BindingSource surveyBS;
        protected BindingSource surveyPathBS;
        protected BindingSource surveyPointBS;
        protected BindingSource cameraBS;

        protected BindingSource liveBS;
        protected BindingSource liveAPBS;
        protected BindingSource liveClientBS;


        protected BindingSource tempBS;
        /// <summary>
        /// Scratch dataset for tool feedback: temp_view wraps its RubberBand table, feeds the
        /// "Tools" layer and raises OnRubberBandListChanged.
        /// </summary>
        protected TODS temp_tods;
        protected DataView temp_view;
        internal List<ProjectDataSet.WallDataRow> SelectedWalls;
        internal List<ProjectDataSet.AccessPointRow> SelectedAccessPoints;
        internal List<ProjectDataSet.CameraRow> SelectedCameras;

        /// <summary>
        /// Receives RTAccessPointRow rows from RefreshLiveAccessPoints whenever the live AP list
        /// changes outside a drag or zone drawing.
        /// </summary>
        private BlockingQueue<ProjectDataSet.RTAccessPointRow> liveAccessPointQueue;
        internal AutoResetEvent liveWorkSignal;
        /// <summary>
        /// Cleared by ClearSelection and by a multi-camera delete.
        /// </summary>
        private bool HasSelection;
        private bool IsBandSelecting;

        protected DataViewLayer floorplan_image_layer;
        protected DataViewLayer wall_layer;
        protected DataViewLayer planner_zone_layer;
        internal DataViewLayer apLayer;
        internal DataViewLayer clientLayer;
        protected DataViewLayer survey_path_layer;
        protected DataViewLayer survey_point_layer;
        protected DataViewLayer live_ap_layer;
        protected GridLayer grid_layer;
        internal ResultLayer CoverageLayer;
        protected DataViewLayer temp_layer;

        private DrawableDataRow ActiveDrawable = null;
        private DrawableDataRow hoveredItem = null;

        /// <summary>
        /// While isMouseDown or isDrawingZone is set, live list changes only repaint and queue
        /// nothing.
        /// </summary>
        bool isMouseDown = false;
        bool HasNewWalls = false;
        bool hasMoved = false;
        bool isResizing = false;
        bool isDrawingZone = false;



        int dragIndex;
        Point mouseDownPoint;
        Point dragOrigin;
        ModeType CurrentMode;
        bool isDirty = false;
        /// <summary>
        /// When set, OnLiveListChanged ignores every event.
        /// </summary>
        bool suppressEvents = false;
        bool isLoaded = false;
        /// <summary>
        /// Read by the Mode setter to choose the scale tool instead of the pointer, and by
        /// scaleButton_Click to decide the forced check state.
        /// </summary>
        bool IsScaleModeForced = false;

        private IContainer Components;
        private MainForm mainForm;

        /// <summary>
        /// Only LIVE has its own behaviour here: in that mode the coverage layer follows the
        /// propagation button.
        /// </summary>
        public enum ModeType { FLOORPLAN, WIFIPLANNER, SITESURVEY, LIVE, CAMERA }

        public delegate void BitmapHandler(Bitmap b);

        /// <summary>
        /// Gets the shared binding sources from CallSiteHost, creates the empty collections, queues
        /// and events, and builds and registers the layers. It then hooks list-change and undo
        /// handlers and finally starts the background workers.
        /// </summary>
        public DisplayPannel()
        {
            InitializeComponent();
            project = CallSiteHost.Project;
            floorBS = CallSiteHost.FloorBindingSource;
            wallBS = CallSiteHost.WallBindingSource;
            walldataBS = CallSiteHost.WallDataBindingSource;
            planBS = CallSiteHost.PlannerBindingSource;
            plan_apBS = CallSiteHost.PlannerAccessPointBindingSource;
            plan_zoneBS = CallSiteHost.PlannerZonePointBindingSource;
            surveyBS = CallSiteHost.SurveyBindingSource;
            surveyPathBS = CallSiteHost.SurveyPathBindingSource;
            surveyPointBS = CallSiteHost.SurveyPointBindingSource;
            cameraBS = CallSiteHost.PlannerCameraBindingSource;
            liveBS = CallSiteHost.HeatmapBindingSource;
            liveAPBS = CallSiteHost.HeatmapAccessPointBindingSource;
            temp_tods = new TODS();
            temp_view = new DataView(temp_tods.RubberBand);

            SelectedWalls = new List<ProjectDataSet.WallDataRow>();
            SelectedAccessPoints = new List<ProjectDataSet.AccessPointRow>();
            SelectedCameras = new List<ProjectDataSet.CameraRow>();
            hiddenChannelNames = new List<string>();
            columnNames = new List<string>();
            ResultMatrices = new List<ResultMatrix>();
            liveMatrices = new List<ResultMatrix>();
            SurveyQueue = new BlockingQueue<DataRow>();
            PendingRows = new BlockingQueue<DataRow>();
            liveAccessPointQueue = new BlockingQueue<ProjectDataSet.RTAccessPointRow>();
            UpdateSurveyEvent = new AutoResetEvent(false);
            surveyContinueSignal = new AutoResetEvent(false);
            ResultSignal = new AutoResetEvent(false);
            liveWorkSignal = new AutoResetEvent(false);

            // Bottom to top; the floor plan is drawn over the heat map at its display opacity.
            // apLayer holds the cameras and clientLayer the planner APs (MainForm's FloorPlan_Setting
            // toggles swap them).
            floorplan_image_layer = new DataViewLayer("Floor Plan", floorBS);
            // Not bound to a binding source; its Image is set directly, for example cleared to
            // null when no live APs remain.
            CoverageLayer = new ResultLayer("Coverage");
            grid_layer = new GridLayer("Grid");
            wall_layer = new DataViewLayer("Walls", walldataBS);
            planner_zone_layer = new DataViewLayer("Zones", plan_zoneBS);
            apLayer = new DataViewLayer("Cameras", cameraBS);
            clientLayer = new DataViewLayer("Access Points", plan_apBS);
            survey_path_layer = new DataViewLayer("Survey Paths", surveyPathBS);
            survey_point_layer = new DataViewLayer("Survey Points", surveyPointBS);
            live_ap_layer = new DataViewLayer("Live APs", liveAPBS);
            temp_layer = new DataViewLayer("Tools", temp_view);
            // The "Alert Zones" and "Rogues" layers are kept in no field, so they can only be
            // reached through zoomBox, by index or by name as layer_Click does.
            foreach (DisplayLayer l in new DisplayLayer[] { CoverageLayer, floorplan_image_layer, grid_layer, wall_layer, planner_zone_layer,
                new DataViewLayer("Alert Zones", CallSiteHost.RealtimeAlertZoneBindingSource), apLayer, clientLayer, survey_path_layer,
                survey_point_layer, live_ap_layer, new DataViewLayer("Rogues", CallSiteHost.RealtimeRogueBindingSource), temp_layer })
                zoomBox.AddLayer(l);
            // Called once so the snap step matches the snap button's initial checked state.
            snapButton_Click(snapButton, EventArgs.Empty);

            plan_apBS.ListChanged += OnAccessPointListChanged;
            temp_view.ListChanged += OnRubberBandListChanged;
            // Floor list changes go to floorBS_CurrentChanged, the same handler that undo and redo
            // call directly.
            floorBS.ListChanged += floorBS_CurrentChanged;
            surveyBS.ListChanged += OnSurveyListChanged;
            liveAPBS.ListChanged += OnLiveListChanged;
            zoomBox.MouseLeave += zoomBox_MouseLeave;
            BuildMaterialsList();

            // The undo and redo buttons follow the helper's state whenever a checkpoint is added
            // or removed.
            ProjectStateHelper.CheckpointChanged += () => { undoButton.Enabled = ProjectStateHelper.HasUndo; redoButton.Enabled = ProjectStateHelper.HasRedo; };
            // A mode change that reports a loaded project wipes the undo history and records the
            // loaded state as its first checkpoint.
            CallSiteHost.ModeChangedHandlers.Add(loaded => { if (loaded) { ProjectStateHelper.Reset(); ProjectStateHelper.Checkpoint(); } });
            // When the dirty flag drops to false, the current state becomes an undo checkpoint;
            // the camera delete uses this by reporting true and then false.
            CallSiteHost.DirtyChangedHandlers.Add(dirty => { if (!dirty) ProjectStateHelper.Checkpoint(); });

            // The workers start only after every queue, event and layer above exists.
            floorWorker.RunWorkerAsync();
            wallWorker.RunWorkerAsync();
            zoneWorker.RunWorkerAsync();
            planWorker.RunWorkerAsync();
            surveyWorker.RunWorkerAsync();
            pathWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The setter resets the toolbar, so switching mode always drops the active drawing tool.
        /// </summary>
        public ModeType Mode
        {
            get { return CurrentMode; }
            set
            {
                CurrentMode = value;
                SetToolStripVisibility(false);
                // A forced scale mode survives mode switches; otherwise the pointer is selected.
                SelectTool(IsScaleModeForced ? ScaleModeButton : pointerButton);
                // The coverage layer is hidden only in LIVE mode with propagation unchecked;
                // showLiveAPPropagationButton_Click uses the same expression.
                CoverageLayer.Enable = value != ModeType.LIVE || showLiveAPPropagationButton.Checked;
                Repaint(false);
            }
        }

        public float Zoom
        {
            get { return zoomBox.Zoom; }
            // The zoom is also saved in the display settings.
            set { zoomBox.Zoom = value; AppInfo.DisplaySettings.Zoom = value; }
        }

        /// <summary>
        /// Uses the smaller of the two ratios so the whole floor fits, e.g. a 800x600 client and a
        /// 400x100 floor give min(2, 6) = 2. A missing floor or a zero width or height leaves the
        /// zoom unchanged and avoids a division by zero.
        /// </summary>
        public void Zoom2Fit()
        {
            FloorData floor = CallSiteHost.GetCurrentFloorData();
            if (floor != null && floor.width > 0 && floor.height > 0)
                Zoom = Math.Min((float)zoomBox.ClientSize.Width / floor.width, (float)zoomBox.ClientSize.Height / floor.height);
        }

        /// <summary>
        /// Returns -1 when there is no current floor.
        /// </summary>
        public int SelectedFloorID
        {
            get { ProjectDataSet.FloorRow floor = CallSiteHost.GetCurrentFloorRow(); return floor == null ? -1 : floor.floor_id; }
        }

        /// <summary>
        /// The floor argument must not be null; it is compared against SelectedFloorID, so no floor
        /// id matches -1 unless one equals it.
        /// </summary>
        private bool IsSelectedFloor(ProjectDataSet.FloorRow floor)
        {
            return floor.floor_id == SelectedFloorID;
        }

        /// <summary>
        /// Drops the cached camera fields of view on this floor; the next paint recomputes them.
        /// </summary>
        public void RedoCameraCoverage()
        {
            // Only the camera rows visible through cameraBS are reset.
            foreach (DataRowView v in cameraBS)
                ((ProjectDataSet.CameraRow)v.Row).APWallRegion = null;
            zoomBox.Invalidate();
        }

        /// <summary>
        /// Clears the menu's command links before rebuilding, so repeated calls do not duplicate
        /// entries.
        /// </summary>
        public void BuildDebugMenu()
        {
            debugContextMenu.CommandLinks.Clear();
            BuildLayerList();
        }

        /// <summary>
        /// Flips visibility for every layer whose Name equals the clicked command's Text, so layers
        /// that share a name toggle together.
        /// </summary>
        private void layer_Click(object sender, ClickEventArgs e)
        {
            // The sender must be a C1Command, whose Text is the layer name.
            for (int i = 0; i < zoomBox.TotalLayers(); i++)
                if (zoomBox.GetLayer(i).Name == ((C1Command)sender).Text)
                    zoomBox.GetLayer(i).Enable = !zoomBox.GetLayer(i).Enable;
            zoomBox.Invalidate();
        }

        /// <summary>
        /// Stops the pending hover tooltip and hides any shown one.
        /// </summary>
        private void zoomBox_MouseLeave(object sender, EventArgs e)
        {
            hoverTimer.Stop();
            resultTip.Active = false;
        }

        /// <summary>
        /// The drawing tools are exclusive: checking one unchecks the others.
        /// </summary>
        private void SelectTool(ToolStripButton tool)
        {
            foreach (ToolStripButton b in new[] { pointerButton, wallButton, accessPointButton, cameraButton, autoPlanZoneButton, surveyPointButton,
                ScaleModeButton, alertZoneButton, measureLineButton, areaSelectButton, columnButton })
                b.Checked = b == tool;
            // Every tool except the pointer uses a cross cursor.
            Cursor = tool == pointerButton ? Cursors.Default : Cursors.Cross;
        }

        /// <summary>
        /// A click that unchecks a tool goes back to the pointer.
        /// </summary>
        private void ToggleTool(ToolStripButton tool)
        {
            // With CheckOnClick, Checked already reflects the click, so clicking an active tool
            // unchecks it and lands on the pointer. A button without CheckOnClick is always
            // selected.
            SelectTool(tool.Checked || !tool.CheckOnClick ? tool : pointerButton);
        }

        private void pointerButton_Click(object sender, EventArgs e) { SelectTool(pointerButton); }
        private void wallButton_Click(object sender, EventArgs e) { ToggleTool(wallButton); }
        private void apButton_Click(object sender, EventArgs e) { ToggleTool(accessPointButton); }
        private void btCamera_Click(object sender, EventArgs e) { ToggleTool(cameraButton); }
        private void zoneButton_Click(object sender, EventArgs e) { ToggleTool(autoPlanZoneButton); }
        private void alertZoneButton_Click(object sender, EventArgs e) { ToggleTool(alertZoneButton); }
        private void measureButton_Click(object sender, EventArgs e) { ToggleTool(measureLineButton); }
        private void selectButton_Click(object sender, EventArgs e) { ToggleTool(areaSelectButton); }

        /// <summary>
        /// Clicking the survey tool again while it is checked does nothing; otherwise it selects
        /// the tool and shows the extra toolbar items.
        /// </summary>
        private void surveyButton_Click(object sender, EventArgs e)
        {
            if (surveyPointButton.Checked) return;
            SelectTool(surveyPointButton);
            SetToolStripVisibility(true);
        }

        /// <summary>
        /// ForceScaleMode calls this with no event args: forcing checks the scale tool, releasing
        /// goes back to the pointer.
        /// </summary>
        private void scaleButton_Click(object sender, EventArgs e)
        {
            if (e == null)
            {
                ScaleModeButton.Enabled = true;
                // Trace: with IsScaleModeForced false the button is checked and ToggleTool keeps
                // the scale tool. With it true the button is unchecked, and ToggleTool falls back
                // to the pointer only if the button has CheckOnClick.
                ScaleModeButton.Checked = !IsScaleModeForced;
            }
            ToggleTool(ScaleModeButton);
        }

        private void gridButton_Click(object sender, EventArgs e)
        {
            // The grid layer follows the button's checked state.
            grid_layer.Enable = gridButton.Checked;
            zoomBox.Invalidate();
        }

        private void showLiveAPPropagationButton_Click(object sender, EventArgs e)
        {
            CoverageLayer.Enable = CurrentMode != ModeType.LIVE || showLiveAPPropagationButton.Checked;
            Repaint(false);
        }

        /// <summary>
        /// Also called from the constructor with EventArgs.Empty to set the initial snap.
        /// </summary>
        private void snapButton_Click(object sender, EventArgs e)
        {
            // The snap step equals the grid size, or 0 when unchecked.
            zoomBox.Snap = snapButton.Checked ? grid_layer.GridSize() : 0;
        }

        private void cursorButton_Click(object sender, EventArgs e)
        {
            // The view is invalidated so the cursor change shows at once.
            zoomBox.show_cursor = cursorButton.Checked;
            zoomBox.Invalidate();
        }

        /// <summary>
        /// The selection is cleared before the undo so no list keeps rows the restore replaces. The
        /// floor handler then runs with a synthetic ItemChanged at index 0, as if the floor list
        /// had changed.
        /// </summary>
        private void undoButton_Click(object sender, EventArgs e)
        {
            ClearSelection();
            ProjectStateHelper.Undo();
            floorBS_CurrentChanged(floorBS, new ListChangedEventArgs(ListChangedType.ItemChanged, 0));
        }

        private void redoButton_Click(object sender, EventArgs e)
        {
            ClearSelection();
            ProjectStateHelper.Redo();
            floorBS_CurrentChanged(floorBS, new ListChangedEventArgs(ListChangedType.ItemChanged, 0));
        }

        /// <summary>
        /// Undo and redo replace every row, so references to the old rows are dropped (and the
        /// floor is looked at again, as when it changes).
        /// </summary>
        private void ClearSelection()
        {
            ActiveDrawable = hoveredItem = null;
            SelectedWalls.Clear();
            SelectedAccessPoints.Clear();
            SelectedCameras.Clear();
            HasSelection = IsBandSelecting = isDrawingZone = false;
        }

        private void OnDeleteCameraClicked(object sender, ClickEventArgs e)
        {
            // Nothing changes unless the user answers Yes.
            var result = MessageBox.Show("Are you sure you want to delete this Camera?", "Realtime Camera", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // Marking the project dirty before the delete and clean after it makes the
                // resulting state an undo checkpoint.
                CallSiteHost.NotifyDirtyChanged(true);
                // A multi-selection takes priority over the single active drawable; only when no
                // camera is selected is ActiveDrawable checked.
                if (SelectedCameras.Count >= 1)
                {
                    foreach (ProjectDataSet.CameraRow camera in SelectedCameras)
                        CallSiteHost.DeleteProjectRow(camera);
                    SelectedCameras.Clear();
                    HasSelection = false;
                }
                else if (ActiveDrawable is ProjectDataSet.CameraRow)
                {
                    ProjectDataSet.CameraRow camera = (ProjectDataSet.CameraRow)ActiveDrawable;
                    CallSiteHost.DeleteProjectRow(ActiveDrawable);
                    // Clears the hover reference too, so it cannot point at the deleted row.
                    if (hoveredItem == ActiveDrawable) hoveredItem = null;
                    ActiveDrawable = null;
                }
                CallSiteHost.NotifyDirtyChanged(false);
                // After a delete no row stays current, whichever branch ran.
                CallSiteHost.SetCurrentRow(null);
                DataRefresher.Broadcaster.RefreshViews();
            }
        }

        /// <summary>
        /// Only a camera active drawable opens the editor; the refresh at the end runs in every
        /// case.
        /// </summary>
        private void editCameraCmd_Click(object sender, ClickEventArgs e)
        {
            if (ActiveDrawable is ProjectDataSet.CameraRow)
            {
                ProjectDataSet.CameraRow camera = (ProjectDataSet.CameraRow)ActiveDrawable;

                EditCameraForm dlg = new EditCameraForm();
                dlg.SetCamera(camera, false);
                // Only an OK result records an undo checkpoint; cancelling records none.
                if (dlg.ShowDialog() == DialogResult.OK)
                    ProjectStateHelper.Checkpoint();
                // The edited camera becomes the current row even when the dialog was cancelled.
                CallSiteHost.SetCurrentRow(camera);
            }
            DataRefresher.Broadcaster.RefreshViews();
        }

        /// <summary>
        /// Filters live AP list changes before acting on them.
        /// </summary>
        private void OnLiveListChanged(object sender, ListChangedEventArgs e)
        {
            if (suppressEvents) return;
            // Ignored when there are no floors, on Reset notifications, and in the offline
            // analysis view.
            if (floorBS.Count <= 0 || e.ListChangedType == ListChangedType.Reset) return;
            if (CallSiteHost.CurrentView == CallSiteHost.ViewMode.Offline_Analysis) return;
            // During a mouse drag or zone drawing, the view is only repainted; the queue is
            // refilled once neither is active.
            if (!isMouseDown && !isDrawingZone)
                RefreshLiveAccessPoints();
            else
                zoomBox.Invalidate();

        }
        /// <summary>
        /// Queues every live access point row for background processing, or clears the coverage
        /// image when the list is empty.
        /// </summary>
        private void RefreshLiveAccessPoints()
        {
            int i;
            System.Data.DataRowView drv;

            // lockWasTaken makes sure Monitor.Exit runs only when the lock was actually acquired,
            // even if Enter throws.
            bool lockWasTaken = false;
            BindingSource temp = liveAPBS;
            try
            {
                Monitor.Enter(temp, ref lockWasTaken);
                // The count is taken under the lock so that it and the enqueue loop read the same
                // list, for any code that locks liveAPBS too.
                expectedMatrixCount = liveAPBS.Count;
                // An empty list leaves nothing to queue, so the stale coverage image is removed
                // and the view redrawn.
                if (expectedMatrixCount == 0)
                {
                    this.CoverageLayer.Image = null;
                    zoomBox.Invalidate();
                }
                else
                {
                    for (i = 0; i < liveAPBS.Count; i++)
                    {
                        drv = (System.Data.DataRowView)liveAPBS[i];
                        // Rows of other types are skipped.
                        if (drv.Row is ProjectDataSet.RTAccessPointRow)
                        {
                            liveAccessPointQueue.Enqueue((ProjectDataSet.RTAccessPointRow)drv.Row);
                        }
                    }
                }
            }
            finally
            {
                if (lockWasTaken) Monitor.Exit(temp);
            }
        }
    }
}
