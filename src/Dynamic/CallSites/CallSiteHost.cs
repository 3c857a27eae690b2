/*
 * Holds application-wide static state for a Windows Forms program: one project DataSet, a
 * catalogue DataSet of devices, cameras and related lookup tables, the current selection,
 * distance-unit settings and a coverage polygon. The static constructor builds a tree of
 * BindingSources from Floor down to walls, planner items, survey paths and points, and heatmap
 * children. It then rebinds each child through FollowParent so that the child shows only the rows
 * related to its parent's current row. Change notifications are public handler lists that the
 * Notify and Set methods walk synchronously, in registration order. Catalogue tables are filled on
 * demand by EnsureAppDataLoaded, and the Find and Apply methods read them to prepare the detached
 * current camera and access point rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Logging;
using ZenlaDor;
using ZenlaDor.APPDSTableAdapters;
using ZenlaDor.Properties;
using log4net;

namespace Dynamic.CallSites
{
    partial class CallSiteHost
    {
        /// <summary>
        /// A single log4net logger shared by every static member; DeleteProjectRow reports unknown
        /// row types through it, and the static constructor logs when setup has finished.
        /// </summary>
        private static readonly ILog logger = LogConfigurator.CreateLogger(typeof (CallSiteHost));

        /// <summary>
        /// The selection shared by every view. Only SetCurrentRow writes it, and that method also
        /// notifies RowChangedHandlers, so assigning it any other way would leave listeners out of
        /// date.
        /// </summary>
        private static DataRow currentRow = null;

        /// <summary>
        /// Handler lists are public and called synchronously in the order they were added. An
        /// exception thrown by one handler stops the handlers after it from running.
        /// </summary>
        public static List<Action<DataRow>> RowChangedHandlers = new List<Action<DataRow>>();
        public static List<Action> ProjectLoadedHandlers = new List<Action>();
        public static List<Action<bool>> ModeChangedHandlers = new List<Action<bool>>();
        public static List<Action<bool>> BusyChangedHandlers = new List<Action<bool>>();
        /// <summary>
        /// The set of reasons for which a busy operation is open. Because it is a set, the same
        /// reason given twice counts once, so a single EndBusyOperation with that reason closes it.
        /// </summary>
        private static HashSet<string> busyTokens = new HashSet<string>();
        public static List<Action<bool>> VisibilityChangedHandlers = new List<Action<bool>>();
        public static List<Action<bool>> DirtyChangedHandlers = new List<Action<bool>>();
        public static List<Action> RefreshHandlers = new List<Action>();
        /// <summary>
        /// Keyed by device id. ApplyAccessPointDefaults looks here first, so an entry for a device
        /// overrides that device's catalogue defaults.
        /// </summary>
        public static Dictionary<int, ProjectDataSet.AccessPointRow> accessPointsById = new Dictionary<int, ProjectDataSet.AccessPointRow>();

        /// <summary>
        /// Declared before currentCamera and currentAccessPoint on purpose: static field
        /// initializers run in textual order, and those two initializers reach this instance
        /// through Project.
        /// </summary>
        private static ProjectDataSet project = new ProjectDataSet();
        private static APPDS appData = new APPDS();
        /// <summary>
        /// These defaults stay in effect until SetDistanceUnits is called.
        /// </summary>
        private static bool metricUnits = false;
        private static string distanceUnit = "Feet";

        /// <summary>
        /// Filled by EnsureAppDataLoaded. FindDeviceById and FindDeviceBySerialPrefix loop over it
        /// directly, so they need that call to have run first.
        /// </summary>
        private static APPDS.deviceDataTable devices;

        /// <summary>
        /// Null until BuildCoveragePath has found at least one point, and null again after
        /// ClearCoveragePath.
        /// </summary>
        private static GraphicsPath coveragePath;

        /// <summary>
        /// Read by GetCameras and FindCameraById. FindCameraRowAt reads appData.camera instead,
        /// which EnsureAppDataLoaded fills separately.
        /// </summary>
        private static APPDS.cameraDataTable cameras;

        /// <summary>
        /// NewRow creates a row that has the table's schema but is never added to it, so edits made
        /// here stay outside the project until a caller adds the row.
        /// </summary>
        private static ProjectDataSet.CameraRow currentCamera = (ProjectDataSet.CameraRow) Project.Camera.NewRow();
        private static ProjectDataSet.AccessPointRow currentAccessPoint = (ProjectDataSet.AccessPointRow)Project.AccessPoint.NewRow();

        public static BindingSource RegionBindingSource;
        public static BindingSource FloorBindingSource;
        public static BindingSource WallBindingSource;
        public static BindingSource WallDataBindingSource;
        public static BindingSource PlannerBindingSource;
        public static BindingSource PlannerAccessPointBindingSource;
        public static BindingSource PlannerZonePointBindingSource;
        public static BindingSource SurveyBindingSource;
        public static BindingSource SurveyPathBindingSource;
        public static BindingSource SurveyPointBindingSource;
        public static BindingSource GaldaviaGateBindingSource;
        public static BindingSource HeatmapBindingSource;
        public static BindingSource HeatmapAccessPointBindingSource;
        public static BindingSource RealtimeRogueBindingSource;
        public static BindingSource RealtimeAlertZoneBindingSource;
        public static BindingSource PlannerCameraBindingSource;
        public static BindingSource RtapClientBindingSource;

        /// <summary>
        /// Set to ViewMode.Planner in the static constructor.
        /// </summary>
        public static ViewMode CurrentView;

        public static ProjectDataSet Project
        {
            get { return project; }
        }

        public static APPDS GetAppData()
        {
            // GetEntryAssembly returns null when there is no managed entry point. In that case the
            // catalogue tables are not loaded, and whatever appData already holds is returned.
            if (Assembly.GetEntryAssembly() != null)
            {
                EnsureAppDataLoaded();
            }
            return appData;
        }

        public static DataRow GetCurrentRow()
        {
            return currentRow;
        }

        /// <summary>
        /// Stores the selection before clearing flags and notifying, so a handler that calls
        /// GetCurrentRow sees the new value.
        /// </summary>
        public static void SetCurrentRow(DataRow row)
        {
            currentRow = row;
            // A null row means nothing is selected. The selected flag is therefore cleared on
            // every row of the eight tables that carry one, so that no view keeps a stale
            // highlight.
            if (row == null)
            {
                // BeginLoadData turns off notifications, index maintenance and constraints while
                // the flags change, and EndLoadData turns them back on. This keeps a full sweep
                // from raising one event per row.
                project.WallData.BeginLoadData();
                foreach (var wallData in project.WallData)
                {
                    wallData.selected = false;
                }
                project.WallData.EndLoadData();

                project.AccessPoint.BeginLoadData();
                foreach (var ap in project.AccessPoint)
                {
                    ap.selected = false;
                }
                project.AccessPoint.EndLoadData();

                project.AutoPlanZone.BeginLoadData();
                foreach (var zone in project.AutoPlanZone)
                {
                    zone.selected = false;
                }
                project.AutoPlanZone.EndLoadData();

                project.SurveyPoint.BeginLoadData();
                foreach (var point in project.SurveyPoint)
                {
                    point.selected = false;
                }
                project.SurveyPoint.EndLoadData();

                project.RTAccessPoint.BeginLoadData();
                foreach (var rtap in project.RTAccessPoint)
                {
                    rtap.selected = false;
                }
                project.RTAccessPoint.EndLoadData();

                project.RTAPClient.BeginLoadData();
                foreach (var rtapclient in project.RTAPClient)
                {
                    rtapclient.selected = false;
                }
                project.RTAPClient.EndLoadData();

                project.AlertZone.BeginLoadData();
                foreach (var zone in project.AlertZone)
                {
                    zone.selected = false;
                }
                project.AlertZone.EndLoadData();

                project.Camera.BeginLoadData();
                foreach (var camera in project.Camera)
                {
                    camera.selected = false;
                }
                project.Camera.EndLoadData();
            }

            // Handlers run for both a real row and a null one, so each handler has to accept null.
            foreach (var handler in RowChangedHandlers)
            {
                handler(row);
            }
        }

        public static void NotifyProjectLoaded()
        {
            foreach (var handler in ProjectLoadedHandlers)
            {
                handler();
            }
        }

        public static void NotifyModeChanged(bool isActive)
        {
            foreach (var handler in ModeChangedHandlers)
            {
                handler(isActive);
            }
        }

        /// <summary>
        /// Handlers get true only on the change from no open reasons to one. For example,
        /// Begin("a") then Begin("b") raises true once; End("a") raises nothing; End("b") raises
        /// false.
        /// </summary>
        public static void BeginBusyOperation(string reason)
        {
            if (busyTokens.Count == 0)
            {
                foreach (var handler in BusyChangedHandlers)
                {
                    handler(true);
                }
            }
            // The reason is added after the count check, so the first reason of a burst is the one
            // that triggers the notification.
            busyTokens.Add(reason);
        }

        public static void EndBusyOperation(string reason)
        {
            // Removing a reason that is not present does nothing, but when the set is already
            // empty the count check below still passes and false is raised again.
            busyTokens.Remove(reason);
            if (busyTokens.Count == 0)
            {
                foreach (var handler in BusyChangedHandlers)
                {
                    handler(false);
                }
            }
        }

        public static void NotifyVisibilityChanged(bool isActive)
        {
            foreach (var handler in VisibilityChangedHandlers)
            {
                handler(isActive);
            }
        }

        public static void NotifyDirtyChanged(bool isDirty)
        {
            foreach (var handler in DirtyChangedHandlers)
            {
                handler(isDirty);
            }
        }

        public static void NotifyRefresh()
        {
            foreach (var handler in RefreshHandlers)
            {
                handler();
            }
        }

        /// <summary>
        /// When unit is left out, "Feet" is stored whatever isMetric says, so callers that pass
        /// true should also pass a unit.
        /// </summary>
        public static void SetDistanceUnits(bool isMetric, string unit = "Feet")
        {
            metricUnits = isMetric;
            distanceUnit = unit;
        }

        public static bool IsMetricUnits()
        {
            return metricUnits;
        }

        public static string GetDistanceUnit()
        {
            return distanceUnit;
        }

        public static APPDS.deviceDataTable GetDevices()
        {
            return devices;
        }

        public static APPDS.cameraDataTable GetCameras()
        {
            return cameras;
        }

        public static void DeleteProjectRow(DataRow item)
        {
            // Locks on the project instance. Monitor locks can be re-entered by the same thread,
            // so the recursive calls below do not block themselves.
            lock (project)
            {
                if (item is ProjectDataSet.WallDataRow)
                {
                    // DataRowCollection.Remove takes the row out of the table at once, rather than
                    // marking it Deleted, so no pending deletion is left behind for a later
                    // AcceptChanges.
                    Project.WallData.Rows.Remove(item);
                }
                else if (item is ProjectDataSet.AccessPointRow)
                {
                    Project.AccessPoint.Rows.Remove(item);
                }
                else if (item is ProjectDataSet.AutoPlanZoneRow)
                {
                    Project.AutoPlanZone.Rows.Remove(item);
                }
                else if (item is ProjectDataSet.SurveyPathRow)
                {
                    // Child rows are removed before their parent. A survey path removes its survey
                    // points, and each point in turn removes its survey data, so no child is left
                    // pointing at a parent that is gone.
                    var points = ((ProjectDataSet.SurveyPathRow) item).GetSurveyPointRowsByFK_SurveyPath_SurveyPoint();
                    foreach (var point in points)
                    {
                        DeleteProjectRow(point);
                    }
                    Project.SurveyPath.Rows.Remove(item);
                }
                else if (item is ProjectDataSet.SurveyPointRow)
                {
                    var datas = ((ProjectDataSet.SurveyPointRow) item).GetSurveyDataRows();
                    foreach (var surveyData in datas)
                    {
                        DeleteProjectRow(surveyData);
                    }
                    Project.SurveyPoint.Rows.Remove(item);
                }
                else if (item is ProjectDataSet.SurveyDataRow)
                {
                    Project.SurveyData.Rows.Remove(item);
                }
                else if (item is ProjectDataSet.RTAccessPointRow)
                {
                    Project.RTAccessPoint.Rows.Remove(item);
                }
                else if (item is ProjectDataSet.LiveRogueRow)
                {
                    Project.LiveRogue.Rows.Remove(item);
                }
                else if (item is ProjectDataSet.AlertZoneRow)
                {
                    Project.AlertZone.Rows.Remove(item);
                }
                else if (item is ProjectDataSet.CameraRow)
                {
                    Project.Camera.Rows.Remove(item);
                }
                else
                {
                    // Rows of any other table are left in place and only logged, without throwing,
                    // so the caller is not told that nothing was removed.
                    logger.Error("Object delete failed");
                }
            }
        }

        static CallSiteHost()
        {
            RegionBindingSource = new BindingSource();
            FloorBindingSource = new BindingSource();
            WallBindingSource = new BindingSource();
            WallDataBindingSource = new BindingSource();
            PlannerBindingSource = new BindingSource();
            PlannerAccessPointBindingSource = new BindingSource();
            PlannerZonePointBindingSource = new BindingSource();
            SurveyBindingSource = new BindingSource();
            SurveyPathBindingSource = new BindingSource();
            SurveyPointBindingSource = new BindingSource();
            GaldaviaGateBindingSource = new BindingSource();
            HeatmapBindingSource = new BindingSource();
            HeatmapAccessPointBindingSource = new BindingSource();
            RealtimeRogueBindingSource = new BindingSource();
            RealtimeAlertZoneBindingSource = new BindingSource();
            PlannerCameraBindingSource = new BindingSource();
            RtapClientBindingSource = new BindingSource();
            CurrentView = ViewMode.Planner;

            // BeginInit and EndInit bracket the schema settings, and IncludeSchema makes
            // serialization write the schema along with the data.
            project.BeginInit();
            project.DataSetName = "PDS";
            project.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            project.EndInit();

            ((ISupportInitialize) RegionBindingSource).BeginInit();
            RegionBindingSource.DataMember = "Region";
            RegionBindingSource.DataSource = project;
            ((ISupportInitialize) RegionBindingSource).EndInit();

            ((ISupportInitialize) FloorBindingSource).BeginInit();
            FloorBindingSource.DataMember = "Floor";
            FloorBindingSource.DataSource = project;
            // The filter compares against the string 'True', so only floors whose active column is
            // true reach the views built under this source.
            FloorBindingSource.Filter = "active = 'True'";
            ((ISupportInitialize) FloorBindingSource).EndInit();

            ((ISupportInitialize) WallBindingSource).BeginInit();
            // Walls cannot be added through this source, while WallData below can.
            WallBindingSource.AllowNew = false;
            WallBindingSource.DataMember = "FK_Floor_Wall";
            WallBindingSource.DataSource = FloorBindingSource;
            ((ISupportInitialize) WallBindingSource).EndInit();

            ((ISupportInitialize) WallDataBindingSource).BeginInit();
            WallDataBindingSource.AllowNew = true;
            WallDataBindingSource.DataMember = "FK_Wall_WallData";
            WallDataBindingSource.DataSource = WallBindingSource;
            ((ISupportInitialize) WallDataBindingSource).EndInit();

            ((ISupportInitialize) PlannerBindingSource).BeginInit();
            PlannerBindingSource.DataMember = "FK_FloorTable_PlannerTable";
            PlannerBindingSource.DataSource = FloorBindingSource;
            ((ISupportInitialize) PlannerBindingSource).EndInit();

            ((ISupportInitialize) PlannerAccessPointBindingSource).BeginInit();
            PlannerAccessPointBindingSource.AllowNew = true;
            PlannerAccessPointBindingSource.DataMember = "FK_PlannerTable_AccessPointTable";
            PlannerAccessPointBindingSource.DataSource = PlannerBindingSource;
            ((ISupportInitialize) PlannerAccessPointBindingSource).EndInit();

            ((ISupportInitialize) PlannerCameraBindingSource).BeginInit();
            PlannerCameraBindingSource.AllowNew = true;
            PlannerCameraBindingSource.DataMember = "FK_Planner_Camera";
            PlannerCameraBindingSource.DataSource = PlannerBindingSource;
            ((ISupportInitialize) PlannerCameraBindingSource).EndInit();

            ((ISupportInitialize) PlannerZonePointBindingSource).BeginInit();
            PlannerZonePointBindingSource.DataMember = "FK_Planner_ZonePoint";
            PlannerZonePointBindingSource.DataSource = PlannerBindingSource;
            ((ISupportInitialize) PlannerZonePointBindingSource).EndInit();

            ((ISupportInitialize) SurveyBindingSource).BeginInit();
            SurveyBindingSource.DataMember = "FK_FloorTable_SurveyTable";
            SurveyBindingSource.DataSource = FloorBindingSource;
            SurveyBindingSource.Filter = "enable = 'True'";
            ((ISupportInitialize) SurveyBindingSource).EndInit();

            ((ISupportInitialize) SurveyPathBindingSource).BeginInit();
            SurveyPathBindingSource.DataMember = "FK_Survey_SurveyPath";
            SurveyPathBindingSource.DataSource = SurveyBindingSource;
            SurveyPathBindingSource.Filter = "omit = 'False'";
            ((ISupportInitialize) SurveyPathBindingSource).EndInit();

            ((ISupportInitialize) SurveyPointBindingSource).BeginInit();
            SurveyPointBindingSource.DataMember = "Survey2_Point";
            SurveyPointBindingSource.DataSource = SurveyPathBindingSource;
            SurveyPointBindingSource.Filter = "omit = 'False'";
            ((ISupportInitialize) SurveyPointBindingSource).EndInit();

            ((ISupportInitialize) GaldaviaGateBindingSource).BeginInit();
            // Bound straight to its table, like Region, so it is not tied to the current floor and
            // has no FollowParent entry below.
            GaldaviaGateBindingSource.DataMember = "GaldaviaGate";
            GaldaviaGateBindingSource.DataSource = project;
            ((ISupportInitialize) GaldaviaGateBindingSource).EndInit();

            ((ISupportInitialize) HeatmapBindingSource).BeginInit();
            HeatmapBindingSource.DataMember = "FK_Floor_Heatmap";
            HeatmapBindingSource.DataSource = FloorBindingSource;
            ((ISupportInitialize) HeatmapBindingSource).EndInit();

            ((ISupportInitialize) HeatmapAccessPointBindingSource).BeginInit();
            HeatmapAccessPointBindingSource.DataMember = "FK_Heatmap_RTAccessPoint";
            HeatmapAccessPointBindingSource.DataSource = HeatmapBindingSource;
            ((ISupportInitialize) HeatmapAccessPointBindingSource).EndInit();

            ((ISupportInitialize) RealtimeRogueBindingSource).BeginInit();
            RealtimeRogueBindingSource.DataMember = "FK_Realtime_LiveRogueX1";
            RealtimeRogueBindingSource.DataSource = HeatmapBindingSource;
            ((ISupportInitialize) RealtimeRogueBindingSource).EndInit();

            ((ISupportInitialize) RealtimeAlertZoneBindingSource).BeginInit();
            RealtimeAlertZoneBindingSource.DataMember = "Realtime_AlertZone";
            RealtimeAlertZoneBindingSource.DataSource = HeatmapBindingSource;
            ((ISupportInitialize) RealtimeAlertZoneBindingSource).EndInit();

            ((ISupportInitialize) RtapClientBindingSource).BeginInit();
            RtapClientBindingSource.DataMember = "RTAPClient_RTAccessPoint";
            RtapClientBindingSource.DataSource = HeatmapAccessPointBindingSource;
            ((ISupportInitialize) RtapClientBindingSource).EndInit();

            // Mono may already have lost a DataMember or Filter it could not apply, so both are named again.
            Action[] follow =
            {
                FollowParent(WallBindingSource, FloorBindingSource, "FK_Floor_Wall"),
                FollowParent(WallDataBindingSource, WallBindingSource, "FK_Wall_WallData"),
                FollowParent(PlannerBindingSource, FloorBindingSource, "FK_FloorTable_PlannerTable"),
                FollowParent(PlannerAccessPointBindingSource, PlannerBindingSource, "FK_PlannerTable_AccessPointTable"),
                FollowParent(PlannerCameraBindingSource, PlannerBindingSource, "FK_Planner_Camera"),
                FollowParent(PlannerZonePointBindingSource, PlannerBindingSource, "FK_Planner_ZonePoint"),
                FollowParent(SurveyBindingSource, FloorBindingSource, "FK_FloorTable_SurveyTable", "enable = 'True'"),
                FollowParent(SurveyPathBindingSource, SurveyBindingSource, "FK_Survey_SurveyPath", "omit = 'False'"),
                FollowParent(SurveyPointBindingSource, SurveyPathBindingSource, "Survey2_Point", "omit = 'False'"),
                FollowParent(HeatmapBindingSource, FloorBindingSource, "FK_Floor_Heatmap"),
                FollowParent(HeatmapAccessPointBindingSource, HeatmapBindingSource, "FK_Heatmap_RTAccessPoint"),
                FollowParent(RealtimeRogueBindingSource, HeatmapBindingSource, "FK_Realtime_LiveRogueX1"),
                FollowParent(RealtimeAlertZoneBindingSource, HeatmapBindingSource, "Realtime_AlertZone"),
                FollowParent(RtapClientBindingSource, HeatmapAccessPointBindingSource, "RTAPClient_RTAccessPoint")
            };
            // Each sync binds its child once at startup. The array lists every parent before its
            // children, so each parent already has its rows when a child reads parent.Current.
            foreach (Action sync in follow)
                sync();

            // Setup ends here. By this point every binding source exists and each followed child
            // shows the rows for its parent's current row.
            logger.Debug("Runtime data loaded");
        }

        /// <summary>
        /// Mono's BindingSource does not follow a relation DataMember under a parent source, so the
        /// source is unbound and then given a view of the child rows of the parent's current row
        /// (with its own filter), made again whenever the parent's current row changes.
        /// </summary>
        private static Action FollowParent(BindingSource child, BindingSource parent, string relationName, string filter = null)
        {
            // The relation is looked up once by name. Only its first parent and child columns are
            // used below, so the filter matches on one key column.
            DataRelation relation = project.Relations[relationName];
            // Removing the DataSource, Filter and DataMember first drops the binding set in the
            // static constructor. That way the child is never bound both through the relation and
            // through its own view.
            child.DataSource = null;
            child.Filter = null;
            child.DataMember = "";
            // shown and bound are captured per call, so each child keeps its own record of which
            // parent row its view was built for.
            DataRow shown = null;
            bool bound = false;
            Action sync = () =>
            {
                // Position is read from parent.Current only when the parent has rows; an empty
                // parent gives null.
                DataRow row = parent.Count > 0 ? ((DataRowView)parent.Current).Row : null;
                // ListChanged fires for many edits that leave the current parent row the same.
                // This check skips rebuilding in those cases, but always lets the first call
                // through.
                if (bound && row == shown) return;
                bound = true;
                shown = row;
                // With no parent row the filter is "1 = 0", which matches nothing. For example, a
                // child key column named c with parent key 7 and a filter of "omit = 'False'"
                // gives "c = 7 AND (omit = 'False')".
                string where = row == null ? "1 = 0" : relation.ChildColumns[0].ColumnName + " = " + row[relation.ParentColumns[0]];
                if (filter != null) where += " AND (" + filter + ")";
                // The filter is set before the new view is attached, so it is already in place
                // when the source binds to the view.
                child.Filter = where;
                // A fresh DataView over the whole child table is created on every rebuild; the
                // BindingSource filter is what narrows it to the related rows.
                child.DataSource = new DataView(relation.ChildTable);
            };
            // Both parent events lead to the same sync, and its shown check turns repeated calls
            // into no-ops.
            parent.CurrentChanged += (s, e) => sync();
            parent.ListChanged += (s, e) => sync();
            return sync;
        }

        public static APPDS.deviceRow FindDeviceById(int deviceID)
        {
            // Walks the rows in table order and returns the first row whose device_id matches; it
            // returns null when no row matches.
            foreach (APPDS.deviceRow device in devices)
            {

                if (device.device_id == deviceID)
                {
                    return device;
                }
            }
            return null;
        }

        public static APPDS.cameraRow FindCameraById(int deviceID)
        {
            foreach (APPDS.cameraRow camera in cameras)
            {

                if (camera.device_id == deviceID)
                {
                    return camera;
                }
            }
            return null;
        }

        /// <summary>
        /// The check is whether the argument begins with each stored serial_prefix. When prefixes
        /// overlap, the first matching row in table order wins; for example, rows with prefixes
        /// "AB" then "ABC" both match "ABC123", and the "AB" row is returned.
        /// </summary>
        public static APPDS.deviceRow FindDeviceBySerialPrefix(string SerialPrefix)
        {
            foreach (APPDS.deviceRow device in devices)
            {

                if (SerialPrefix.StartsWith(device.serial_prefix))
                {
                    return device;
                }

            }
            return null;
        }


        /// <summary>
        /// Each table is filled only while it is null or empty, so calls after the first one do no
        /// database work unless a table was cleared.
        /// </summary>
        public static void EnsureAppDataLoaded()
        {
            if (devices == null)
            {
                deviceTableAdapter dt = new deviceTableAdapter();
                devices = dt.GetData();
                dt.Fill(devices);
            }
            

            if (cameras == null)
            {
                cameraTableAdapter ct = new cameraTableAdapter();
                cameras = ct.GetData();
                ct.Fill(appData.camera);
            }

            // The remaining catalogue tables are filled straight into appData through their typed
            // table adapters.
            if (appData.materials.Count == 0)
            {
                var ct = new materialsTableAdapter();
                ct.Fill(appData.materials);
            }
            if (appData.device.Count == 0)
            {
                var ct = new deviceTableAdapter();

                ct.Fill(appData.device);
            }

            if (appData.autoplan_applications.Count == 0)
            {
                var ct = new autoplan_applicationsTableAdapter();

                ct.Fill(appData.autoplan_applications);
            }

            if (appData.rx_sensitivity.Count == 0)
            {
                var ct = new rx_sensitivityTableAdapter();

                ct.Fill(appData.rx_sensitivity);
            }

            if (appData.gradient_markers.Count == 0)
            {
                var ct = new gradient_markersTableAdapter();

                ct.Fill(appData.gradient_markers);
            }

            if (appData.antenna_pattern.Count == 0)
            {
                var ct = new antenna_patternTableAdapter();

                ct.Fill(appData.antenna_pattern);
            }
        }

        /// <summary>
        /// Computes the sign of a cross product. For example, a=(0,0), b=(1,0), c=(1,1) gives 0*1 -
        /// 1*1 = -1, which returns 2.
        /// </summary>
        private static int CrossOrientation(Point a, Point b, Point c)
        {
            int val = (b.Y - a.Y) * (c.X - b.X) -
                      (b.X - a.X) * (c.Y - b.Y);

            if (val == 0) return 0;  // colinear
            return (val > 0) ? 1 : 2; // clock or counterclock wise
        }

        /// <summary>
        /// Takes the convex hull of the current floor's propagable access points and stores it as
        /// the coverage polygon.
        /// </summary>
        public static void BuildCoveragePath()
        {
            FloorData floorData = GetCurrentFloorData();
            PropagableAccessPoint[] pointClient = floorData.GetPropagableAccessPoint();
            int pointcount = 0;
            // The count comes from walking the array, and the second loop below copies each access
            // point's position into points.
            foreach (var propagableAccessPoint in pointClient)
            {
                pointcount++;
            }

            Point[] points = new Point[pointcount];
            int i = 0;
            foreach (var propagableAccessPoint in pointClient)
            {
                points[i].X = propagableAccessPoint.pos_x;
                points[i].Y = propagableAccessPoint.pos_y;
                i++;
            }

            // With no points the method returns before coveragePath is created, so an existing
            // path, if any, is kept.
            if (pointcount == 0)
                return;

            Point[] hull = new Point[pointcount];
            int lefttop = 0;
            // Picks the smallest X. On ties the lower index wins because the comparison is strict.
            for (int j = 1; j < pointcount; j++)
                if (points[j].X < points[lefttop].X)
                    lefttop = j;
            int currentPoint = lefttop;
            int k = 0;
            // Gift-wrapping walk that starts at the leftmost point.
            do
            {
                hull.SetValue(points[currentPoint], k++);
                // Starts from the next index as a candidate, then replaces it with any point that
                // lies further out in the orientation-2 direction, so the final candidate is the
                // next hull vertex.
                int nextPoint = (currentPoint + 1) % pointcount;
                for (int j = 0; j < pointcount; j++)
                {
                    if (CrossOrientation(points[currentPoint], points[j], points[nextPoint]) == 2)
                        nextPoint = j;
                }
                currentPoint = nextPoint;

            } while (currentPoint != lefttop && k < pointcount);

            // Keeps only the k vertices that were written, because hull was sized for every point.
            Point[] finalHull = new Point[k];
            for (int j = 0; j < k; j++)
                finalHull[j] = hull[j];


            if (coveragePath == null)
                coveragePath = new GraphicsPath();

            // Fewer than three points cannot form a polygon. In that case a new path stays empty
            // and an existing path keeps its previous shape.
            if (pointcount >= 3)
            {
                coveragePath.Reset();
                coveragePath.AddPolygon(finalHull);
            }
        }

        public static bool IsPointCovered(int x, int y)
        {
            if (coveragePath == null)
            {
                return false;
            }

            // IsVisible tests against the filled interior of the polygon. An empty path returns
            // false for every point.
            return coveragePath.IsVisible(x, y);
        }



        public static void ClearCoveragePath()
        {
            if (coveragePath != null)
            {
                // Disposing frees the native resources held by the path; BuildCoveragePath will
                // create a new one when it runs next.
                coveragePath.Dispose();
                coveragePath = null;
            }
        }

        public static ProjectDataSet.CameraRow GetCurrentCamera()
        {
            // A null name means the detached row has never been filled, so the defaults are
            // applied only once; after that, edits to the row are kept across calls.
            if (currentCamera.IsNull("name"))
            {
                var camera = FindCameraRowAt(Settings.Default.camera_selected);
                ApplyCameraDefaults(camera);
            }

            return currentCamera;
        }

        public static void ApplyCameraDefaults(APPDS.cameraRow default_ap)
        {
            currentCamera.device_id = default_ap.device_id;
            currentCamera.name = default_ap.name;
            currentCamera.pinned = false;
            currentCamera.view_angle_H = (double) default_ap.max_viewAngle_H;
            // Install height and tilt are fixed starting values; they are not read from the
            // catalogue row.
            currentCamera.Install_height = 3;
            // Devices with an id below 2 take the catalogue's vertical angle as it is. For the
            // others, the vertical angle is derived from the horizontal one at a 1.778 ratio:
            // H=90° gives 2*atan(tan(45°)/1.778) ≈ 58.7°, which rounds to 59.
            if (default_ap.device_id < 2)
                currentCamera.view_angle_V = (double)default_ap.max_viewAngle_V; 
            else
            {
                currentCamera.Ratio = 1.778;
                var viewangleH_rad = (double)default_ap.max_viewAngle_H / 180 * Math.PI;
                var viewangleV_rad = 2 * Math.Atan(Math.Tan(viewangleH_rad / 2) / currentCamera.Ratio);
                currentCamera.view_angle_V = Math.Round(viewangleV_rad / Math.PI * 180);
            }
            currentCamera.orientation = (int)default_ap.orientation;
            currentCamera.Tilt_angle = 35;
        }

        /// <summary>
        /// Unlike GetCurrentCamera, this method applies defaults on every call, so any change made
        /// to the returned row is overwritten the next time it is fetched.
        /// </summary>
        public static ProjectDataSet.AccessPointRow GetCurrentAccessPoint()
        {
            var default_ap = FindEnabledDeviceRow(Settings.Default.planner_selected_ap);
            ApplyAccessPointDefaults(default_ap);

            return currentAccessPoint;
        }

        public static void ApplyAccessPointDefaults(APPDS.deviceRow default_ap)
        {
            // When a row is registered for this device id, its values are copied. That branch does
            // not set icon, so icon keeps whatever value it had before.
            if (accessPointsById.Keys.Contains(default_ap.device_id))
            {
                var real_ap_row = accessPointsById[default_ap.device_id];
                currentAccessPoint.device_id = default_ap.device_id;
                currentAccessPoint.name = real_ap_row.name;
                currentAccessPoint.pinned = real_ap_row.pinned;
                currentAccessPoint.radio1_tx_power = real_ap_row.radio1_tx_power;
                currentAccessPoint.radio2_tx_power = real_ap_row.radio2_tx_power;
                currentAccessPoint.orientation = real_ap_row.orientation;
                currentAccessPoint.direction = real_ap_row.direction;
                currentAccessPoint.radio1_channel = real_ap_row.radio1_channel;
                currentAccessPoint.radio2_channel = real_ap_row.radio2_channel;
            }
            else
            {
                currentAccessPoint.device_id = default_ap.device_id;
                currentAccessPoint.name = default_ap.name;
                currentAccessPoint.pinned = false;
                currentAccessPoint.radio1_tx_power = default_ap.radio1_max_power;
                currentAccessPoint.radio2_tx_power = default_ap.radio2_max_power;
                // The string "Horizontal" maps to 1, and any other value maps to 0.
                currentAccessPoint.orientation = default_ap.default_orientation == "Horizontal" ? 1 : 0;
                currentAccessPoint.direction = 0;
                currentAccessPoint.icon = 0;
                // Only the listed frequency values set a channel. A value outside them leaves the
                // channel from the previous call in place.
                if (default_ap.radio1_frequency == 2400) currentAccessPoint.radio1_channel = 1;
                else if (default_ap.radio1_frequency == 5500) currentAccessPoint.radio1_channel = 36;
                if (default_ap.radio2_frequency == 2400) currentAccessPoint.radio2_channel = 1;
                else if (default_ap.radio2_frequency == 5500) currentAccessPoint.radio2_channel = 36;
                else if (default_ap.radio2_frequency == -1) currentAccessPoint.radio2_channel = 0;
            }
        }

        /// <summary>
        /// Repeats only the channel mapping from ApplyAccessPointDefaults, leaving every other
        /// field of the current access point as it is.
        /// </summary>
        public static void UpdateAccessPointChannels(APPDS.deviceRow default_ap)
        {
            if (default_ap.radio1_frequency == 2400) currentAccessPoint.radio1_channel = 1;
            else if (default_ap.radio1_frequency == 5500) currentAccessPoint.radio1_channel = 36;
            if (default_ap.radio2_frequency == 2400) currentAccessPoint.radio2_channel = 1;
            else if (default_ap.radio2_frequency == 5500) currentAccessPoint.radio2_channel = 36;
            else if (default_ap.radio2_frequency == -1) currentAccessPoint.radio2_channel = 0;
        }

        /// <summary>
        /// Counts rows from the start of appData.camera and stops when the count reaches location,
        /// so location works as a zero-based row index.
        /// </summary>
        public static APPDS.cameraRow FindCameraRowAt(int location)
        {
            int i;
            int selectable_location = 0;
            for (i = 0; i < GetAppData().camera.Rows.Count; i++)
            {
                if (selectable_location == location)
                {
                    break;
                }
                selectable_location++;
            }
            return GetAppData().camera[i];
        }

        /// <summary>
        /// Discontinued devices are skipped and not counted, so location is an index among enabled
        /// devices only. For example, if row 1 is discontinued, location 1 returns row 2.
        /// </summary>
        public static APPDS.deviceRow FindEnabledDeviceRow(int location)
        {
            int i;
            int selectable_location = 0;
            for (i = 0; i < GetAppData().device.Rows.Count; i++)
            {
                if (GetAppData().device[i].discontinued) continue;
                if (selectable_location == location)
                {
                    break;
                }
                selectable_location++;
            }
            return GetAppData().device[i];
        }

    }
}
