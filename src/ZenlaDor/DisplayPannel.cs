using System;
using TODS = ZenlaDor.ToolObjDataSet;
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

namespace ZenlaDor
{
    public partial class DisplayPannel : UserControl
    {
        private TopologyMatrix liveTopology;
        private ResultMatrix liveComposite;
        private List<ResultMatrix> liveMatrices;
        private Dictionary<int, int> indexMap;
        private List<string> hiddenChannelNames;
        private int expectedMatrixCount;
        public BlockingQueue<DataRow> SurveyQueue;
        private List<string> columnNames;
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
        private static readonly ILog log;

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
        protected TODS temp_tods;
        protected DataView temp_view;
        internal List<ProjectDataSet.WallDataRow> SelectedWalls;
        internal List<ProjectDataSet.AccessPointRow> SelectedAccessPoints;
        internal List<ProjectDataSet.CameraRow> SelectedCameras;

        private BlockingQueue<ProjectDataSet.RTAccessPointRow> liveAccessPointQueue;
        internal AutoResetEvent liveWorkSignal;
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
        bool suppressEvents = false;
        bool isLoaded = false;
        bool IsScaleModeForced = false;

        private IContainer Components;
        protected ToolStripContainer toolStripContainer1;
        public ZoomBox zoomBox;
        protected C1CommandHolder c1CommandHolder1;
        protected C1CommandLink c1CommandLink1;
        protected C1CommandLink c1CommandLink2;
        protected C1ContextMenu wallContextMenu;
        protected C1CommandLink c1CommandLink7;
        protected C1Command deleteWallCmd;
        protected C1CommandMenu wallMaterialMenu;
        protected C1CommandLink c1CommandLink9;
        protected C1CommandLink c1CommandLink6;
        protected C1CommandMenu wallOrderMenu;
        protected C1CommandLink c1CommandLink11;
        protected C1Command wallBringForwardCmd;
        protected C1CommandLink c1CommandLink8;
        protected C1Command wallBringFrontCmd;
        protected C1CommandLink c1CommandLink10;
        protected C1Command wallSendBackwardCmd;
        protected C1CommandLink c1CommandLink12;
        protected C1Command wallSendToBackCmd;
        protected C1ContextMenu zoneContextMenu;
        protected C1CommandLink c1CommandLink14;
        protected C1Command deleteZoneCmd;
        protected Label warningLabel;
        protected C1ContextMenu debugContextMenu;
        protected ToolTip resultTip;
        private BackgroundWorker floorWorker;
        private BackgroundWorker wallWorker;
        private C1ContextMenu wallMenu;
        private C1Command deleteWallCommand;
        private C1Command wallOrderCommand;
        private BackgroundWorker zoneWorker;
        private BackgroundWorker planWorker;
        protected Label processingLabel;
        private System.Windows.Forms.Timer hoverTimer;
        private C1ContextMenu zoneMenu;
        protected C1CommandLink c1CommandLink4;
        private C1Command deleteZoneCommand;
        private BackgroundWorker surveyWorker;
        private BackgroundWorker pathWorker;
        private C1ContextMenu pathMenu;
        private C1CommandLink pathLink;
        private C1Command pathCommand;
        protected C1ContextMenu selectAllContextMenu;
        protected C1CommandLink c1CommandLink3;
        protected C1CommandLink c1CommandLink13;
        private ToolStripTextBox channelTextBox;
        private C1ContextMenu channelContextMenu;
        protected C1Command channelCmd;
        private C1CommandLink channelLink;
        protected ToolStrip toolStrip;
        public ToolStripButton pointerButton;
        private ToolStripButton toolButtonA;
        private ToolStripButton accessPointButton;
        private ToolStripButton autoPlanZoneButton;
        private ToolStripButton surveyPointButton;
        private ToolStripButton toolButtonE;
        private ToolStripButton alertZoneButton;
        private ToolStripButton ScaleModeButton;
        private ToolStripButton measureLineButton;
        private ToolStripButton areaSelectButton;
        private ToolStripButton toolButtonJ;
        private ToolStripButton toolButtonK;
        private ToolStripButton toolButtonL;
        private ToolStripButton toolButtonM;
        private ToolStripButton toolButtonN;
        private ToolStripButton toolButtonO;
        private ToolStripButton cameraButton;
        private C1Command exportCommand;
        private C1ContextMenu exportMenu;
        protected C1CommandLink c1CommandLink16;
        private C1ContextMenu gridMenu;
        protected C1CommandLink c1CommandLink17;
        private C1CommandLink gridLinkA;
        private C1CommandLink gridLinkB;
        private C1Command gridCommand;
        private ToolStripSeparator separatorA;
        private ToolStripSeparator separatorB;
        private ToolStripSeparator separatorC;
        private ToolStripButton areaCutButton;
        private MainForm mainForm;

        private void OnDeleteCameraClicked(object sender, ClickEventArgs e)
        {
            var result = MessageBox.Show("Are you sure you want to delete this Camera?", "Realtime Camera", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // The deletions are bracketed by NotifyDirtyChanged(true) and
                // NotifyDirtyChanged(false), and the refresh runs only after the bracket closes.
                CallSiteHost.NotifyDirtyChanged(true);
                // A multi-selection takes precedence over ActiveDrawable. When both are set, only
                // the selected cameras are deleted.
                if (SelectedCameras.Count >= 1)
                {
                    foreach (ProjectDataSet.CameraRow camera in SelectedCameras)
                        CallSiteHost.DeleteProjectRow(camera);
                    // The selection is emptied after deleting, so the deleted rows are not
                    // referenced again by later commands.
                    SelectedCameras.Clear();
                    HasSelection = false;
                }
                else if (ActiveDrawable is ProjectDataSet.CameraRow)
                {
                    ProjectDataSet.CameraRow camera = (ProjectDataSet.CameraRow)ActiveDrawable;
                    CallSiteHost.DeleteProjectRow(ActiveDrawable);
                }
                CallSiteHost.NotifyDirtyChanged(false);
                // The current row is cleared because it may be one of the rows just deleted.
                CallSiteHost.SetCurrentRow(null);
                DataRefresher.Broadcaster.RefreshViews();
            }
        }

        private void editCameraCmd_Click(object sender, ClickEventArgs e)
        {
            if (ActiveDrawable is ProjectDataSet.CameraRow)
            {
                ProjectDataSet.CameraRow camera = (ProjectDataSet.CameraRow)ActiveDrawable;

                EditCameraForm dlg = new EditCameraForm();
                dlg.SetCamera(camera, false);
                // The dialog is modal, so the camera is made current only after the dialog has
                // closed.
                dlg.ShowDialog();
                CallSiteHost.SetCurrentRow(camera);
            }
            // Views are refreshed even when ActiveDrawable is not a camera and no dialog was
            // shown.
            DataRefresher.Broadcaster.RefreshViews();
        }

        private void OnLiveListChanged(object sender, ListChangedEventArgs e)
        {
            // Changes made while suppressEvents is set trigger no recalculation and no repaint.
            if (suppressEvents) return;
            // With no floor loaded, or on a Reset notification, the change is ignored entirely.
            if (floorBS.Count <= 0 || e.ListChangedType == ListChangedType.Reset) return;
            // The offline analysis view does not use live coverage, so live list changes are
            // ignored there.
            if (CallSiteHost.CurrentView == CallSiteHost.ViewMode.Offline_Analysis) return;
            // Coverage is recalculated only when the user is neither dragging nor drawing a zone.
            // During those gestures only a repaint happens, which avoids queuing a recalculation
            // on every mouse move.
            if (!isMouseDown && !isDrawingZone)
                RefreshLiveAccessPoints();
            else
                zoomBox.Invalidate();

        }
        private void RefreshLiveAccessPoints()
        {
            int i;
            System.Data.DataRowView drv;

            bool lockWasTaken = false;
            BindingSource temp = liveAPBS;
            try
            {
                // The lock is taken on a local copy of liveAPBS, so Monitor.Exit releases the same
                // object that was entered even if the field is reassigned meanwhile. lockWasTaken
                // lets the finally block exit only when Enter actually succeeded.
                Monitor.Enter(temp, ref lockWasTaken);
                // This is read under the lock. It counts every row in liveAPBS, while the loop
                // below enqueues only the RTAccessPointRow rows.
                expectedMatrixCount = liveAPBS.Count;
                // With no live access points there is nothing to recalculate, so the stale
                // coverage image is removed and the view repainted instead.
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
                        // Rows of any other type are skipped and never reach liveAccessPointQueue.
                        if (drv.Row is ProjectDataSet.RTAccessPointRow)
                        {
                            // Each live access point is queued once per refresh. A second refresh
                            // before the queue drains queues the same rows again.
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
