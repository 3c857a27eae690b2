/*
 * Holds the application's shared static state: the project dataset, the lazily loaded reference
 * catalog, the current selection, the lock state and the lists of callbacks that UI code
 * registers. SelectObject, RefreshAll, ToggleUI and the lock methods change little themselves and
 * mostly call every registered delegate in registration order. The static constructor chains
 * BindingSources from the project's Floor table through named relations, so the walls, plans,
 * surveys and realtime data shown all follow the floor row. The template access point and the
 * temporary camera are detached rows that are overwritten from catalog rows. The convex hull is
 * built from the current floor's access points into one shared GraphicsPath.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using log4net;
using ZenlaDor.APPDSTableAdapters;
using System.Diagnostics.CodeAnalysis;
using ZenlaDor.Properties;
using static ZenlaDor.PDS;
using static ZenlaDor.APPDS;
using static ZenlaDor.Runtime;
using System.Drawing.Drawing2D;
using System.Linq;

namespace ZenlaDor
{
    class Runtime
    {
        private static readonly ILog logger = LogHelper.GetLogger(typeof(Runtime));

        /// <summary>
        /// Null means nothing is selected. It is only assigned in SelectObject, so SelectedObject
        /// reflects the last call.
        /// </summary>
        private static DataRow _selectedObject = null;
        /// <summary>
        /// Called by SelectObject with the new selection, null included, in the order they were
        /// added.
        /// </summary>
        public static List<Action<DataRow>> ObjectSelectionFunctions = new List<Action<DataRow>>();

        public static DataRow SelectedObject
        {
            get
            {
                return Runtime._selectedObject;
            }
        }

        /// <summary>
        /// The field is stored before the callbacks run, so a callback that reads SelectedObject
        /// sees the new value. A non-null row does not change any row's selected flag here. Only a
        /// null selection clears the flags, in eight tables, before the callbacks run.
        /// </summary>
        public static void SelectObject(DataRow selected)
        {
            _selectedObject = selected;
            if (selected==null)
            {
                // Deselect all objects
                _project.WallData.BeginLoadData();
                foreach (WallDataRow wd in _project.WallData)
                {
                    wd.selected = false;
                }
                _project.WallData.EndLoadData();

                _project.AccessPoint.BeginLoadData();
                foreach (AccessPointRow ap in _project.AccessPoint)
                {
                    ap.selected = false;
                }
                _project.AccessPoint.EndLoadData();

                _project.AutoPlanZone.BeginLoadData();
                foreach (AutoPlanZoneRow azoe in _project.AutoPlanZone)
                {
                    azoe.selected = false;
                }
                _project.AutoPlanZone.EndLoadData();


                // For survey
                _project.SurveyPoint.BeginLoadData();
                foreach (SurveyPointRow spd in _project.SurveyPoint)
                {
                    spd.selected = false;
                }
                _project.SurveyPoint.EndLoadData();

                // For realtime page
                _project.RTAccessPoint.BeginLoadData();
                foreach (RTAccessPointRow rtap in _project.RTAccessPoint)
                {
                    rtap.selected = false;
                }
                _project.RTAccessPoint.EndLoadData();

                _project.RTAPClient.BeginLoadData();
                foreach (RTAPClientRow rtap in _project.RTAPClient)
                {
                    rtap.selected = false;
                }
                _project.RTAPClient.EndLoadData();

                _project.AlertZone.BeginLoadData();
                foreach (AlertZoneRow alertzone in _project.AlertZone)
                {
                    alertzone.selected = false;
                }
                _project.AlertZone.EndLoadData();

                _project.Camera.BeginLoadData();
                foreach (CameraRow camera in _project.Camera)
                {
                    camera.selected = false;
                }
                _project.Camera.EndLoadData();
            }


            // If a callback throws, the callbacks after it are not invoked and the exception
            // reaches the caller of SelectObject.
            foreach (Action<DataRow> function in ObjectSelectionFunctions)
            {
                function.Invoke(selected);
            }
        }

        public static List<Action> RefreshAllFunctions = new List<Action>();

        /// <summary>
        /// Calls each registered refresh delegate in the order it was added. With an empty list
        /// nothing happens.
        /// </summary>
        public static void RefreshAll()
        {
            foreach (Action function in RefreshAllFunctions)
            {
                function.Invoke();
            }
        }

        public static List<Action<bool>> ToggleUIFunctions = new List<Action<bool>>();

        /// <summary>
        /// Passes the same enable flag to every registered delegate. It keeps no state, so a second
        /// call with the same value invokes them all again.
        /// </summary>
        public static void ToggleUI(bool enable)
        {
            foreach (Action<bool> function in ToggleUIFunctions)
            {
                function.Invoke(enable);
            }
        }

        public static List<Action<bool>> ProcessingLockFunctions = new List<Action<bool>>();
        /// <summary>
        /// Names of the clients that hold the processing lock. Because it is a set, a name added
        /// twice counts once and a single remove releases it.
        /// </summary>
        static private HashSet<string> ActiveProcessingClients = new HashSet<string>();

        /// <summary>
        /// The callbacks get true only on the change from no holders to one, and before the client
        /// is added. Example: add "A" fires true, add "B" fires nothing, remove "A" fires nothing,
        /// remove "B" fires false.
        /// </summary>
        public static void AddProcessingLock(string client)
        {
            if (ActiveProcessingClients.Count == 0)
            {
                foreach (Action<bool> function in ProcessingLockFunctions)
                {
                    function.Invoke(true);
                }
            }
            ActiveProcessingClients.Add(client);
        }

        public static void RemoveProcessingLock(string client)
        {
            // Removing a name that is not held changes nothing in the set. However, when the set
            // is empty after the call, the false callbacks fire even if it was already empty.
            ActiveProcessingClients.Remove(client);
            if (ActiveProcessingClients.Count == 0)
            {
                foreach (Action<bool> function in ProcessingLockFunctions)
                {
                    function.Invoke(false);
                }
            }

        }

        public static List<Action<bool>> SurveyLockFunctions = new List<Action<bool>>();

        /// <summary>
        /// A plain fan-out of the flag to the survey lock delegates. No lock state is recorded
        /// here.
        /// </summary>
        public static void SetSurveyLock(bool enable)
        {
            foreach (Action<bool> function in SurveyLockFunctions)
            {
                function.Invoke(enable);
            }
        }

        public static List<Action<bool>> DataLockFunctions = new List<Action<bool>>();

        /// <summary>
        /// A plain fan-out of the flag to the data lock delegates. Like SetSurveyLock, it keeps no
        /// count of holders.
        /// </summary>
        public static void SetDataLock(bool enable)
        {
            foreach (Action<bool> function in DataLockFunctions)
            {
                function.Invoke(enable);
            }
        }

        public static List<Action> RefreshSiteSurveyUIFunctions = new List<Action>();

        // This method should be called after taking images to update preview
        public static void RefreshSiteSurveyUI()
        {
            foreach (Action function in RefreshSiteSurveyUIFunctions)
            {
                function.Invoke();
            }
        }

        // Planner setting, not needed to save
        public static Dictionary<int, AccessPointRow> CustomAPSettings = new Dictionary<int, AccessPointRow>();




        #region Project related global variables
        /// <summary>
        /// The single project dataset that every BindingSource below reads from. It is only
        /// assigned here, so the sources stay valid for the life of the process.
        /// </summary>
        private static PDS _project = new PDS();
        public static PDS Project
        {
            get
            {
                return _project;
            }
        }

        private static APPDS _app_db = new APPDS();
        public static APPDS AppDB
        {
            get
            {
                // GetEntryAssembly returns null when there is no managed entry point. In that case
                // the getter returns the dataset without filling it. Otherwise LoadAppData runs on
                // every access and does database work only for tables that are still empty.
                if (Assembly.GetEntryAssembly() != null)
                {
                    LoadAppData();
                }
                return _app_db;
            }
        }

        /// <summary>
        /// A flag and a unit label that are always written together by SetScale. The unit starts as
        /// "Feet".
        /// </summary>
        private static bool scaleChange = false;
        private static string unitS = "Feet";

        /// <summary>
        /// Calling this without a unit also resets the unit to "Feet", whatever it was before.
        /// </summary>
        public static void SetScale(bool valu, string unit_in = "Feet")
        {
            scaleChange = valu;
            unitS = unit_in;
        }

        public static bool GetScale()
        {
            return scaleChange;
        }

        public static string GetUnits()
        {
            return unitS;
        }

        #endregion

        #region CurrentAP

        /// <summary>
        /// A device table separate from _app_db.device. GetAP and GetAPBySerialPrefix search this
        /// one. It stays null until LoadAppData runs, so those lookups need AppDB or LoadAppData to
        /// have been used first, or their foreach throws.
        /// </summary>
        private static APPDS.deviceDataTable _all_aps=null;
        public static APPDS.deviceDataTable AllAPDevices
        {
            get
            {
                return _all_aps;
            }
        }

        #endregion

        #region Convex Hull

        /// <summary>
        /// The shared hull polygon. It is null before the first GenConvexHull and after
        /// ResetConvexHull, and IsInConvexHull reports false in both cases.
        /// </summary>
        private static GraphicsPath cvpath = null;
        //Find orientation of ordered triplet
        //0 -- Collinear
        //1 -- Clockwise
        //2 -- Counterclockwise
        private static int orientation(Point p, Point q, Point r)
        {
            // The sign of the cross product of pq and qr gives the turn direction. Example:
            // p(0,0), q(1,0), r(1,1) gives 0*0 - 1*1 = -1, so the result is 2.
            int val = (q.Y - p.Y) * (r.X - q.X) - (q.X - p.X) * (r.Y - q.Y);
            if (val == 0) return 0;

            return (val > 0) ? 1 : 2;
        }


        /// <summary>
        /// A gift-wrapping walk over the current floor's propagable access points. It needs
        /// CurrentFloor to be non-null, otherwise GetPropagableAccessPoint is called on null.
        /// </summary>
        public static void GenConvexHull()
        {
            FloorData pfd = CurrentFloor;
            PropagableAccessPoint[] pas = pfd.GetPropagableAccessPoint();

            // count valid points
            int count=0;
            // This count always ends equal to pas.Length, because every element is counted.
            foreach (PropagableAccessPoint p in pas)
            {
                count++;
            }

            Point[] pts = new Point[count];
            int index = 0;
            foreach (PropagableAccessPoint p in pas)
            {
                pts[index].X = p.pos_x;
                pts[index].Y = p.pos_y;
                index++;
            }

            // Algorithm start from here
            Point[] cpath = new Point[count];

            // Find the left-most first
            int left_most = 0;
            // On equal X the earliest index is kept, which is where the walk starts and stops.
            for (int i=1;i<count;i++)
            {
                if (pts[i].X < pts[left_most].X)
                {
                    left_most = i;
                }
            }

            int start_at = left_most;
            int p0 = 0;
            int q = 0;
            // With zero points the loop is skipped, which also avoids a modulo by zero when
            // computing q.
            if (count > 0)
            do
            {
                // SetValue stores the point at p0 and then p0 advances. p0 ends as the number of
                // hull points written.
                cpath.SetValue(pts[start_at], p0++);

                // The next point at least should be the next point in the list
                q = (start_at + 1) % count;

                // We always pick the least CCW(counter-clock-wise) point
                for (int k=0;k<count;k++)
                {
                    // q is replaced whenever k lies counterclockwise of the line from start_at to
                    // q. After the pass, no point is more counterclockwise than q. Collinear
                    // points (0) never replace q.
                    if (orientation(pts[start_at],pts[k],pts[q])==2)
                    {
                        q = k;
                    }
                }

                // The loop stops when it returns to left_most, or when p0 reaches count. That
                // second test keeps writes inside cpath even if the walk never comes back.
                start_at = q;
            } while (start_at != left_most && p0 < count);

            // cpath is trimmed to the p0 points that were actually written, so no default (0,0)
            // entries reach the polygon.
            Point[] cpath2 = new Point[p0];
            for (int i = 0; i < p0; i++)
            {
                cpath2[i] = cpath[i];
            }

            if (cvpath == null)
            {
                cvpath = new GraphicsPath();
            }

            // With fewer than three points the path is neither reset nor replaced. IsInConvexHull
            // then keeps answering from the previous hull, or from an empty path the first time.
            if (count >= 3)
            {
                cvpath.Reset();
                cvpath.AddPolygon(cpath2);
            }
        }

        public static bool IsInConvexHull(int x, int y)
        {
            if (cvpath==null)
            {
                return false;
            }

            // IsVisible tests the point against the filled polygon interior.
            return cvpath.IsVisible(x, y);
        }
        public static void ResetConvexHull()
        {
            if (cvpath!=null)
            {
                // The path is disposed before the field is cleared. The next GenConvexHull then
                // creates a fresh path.
                cvpath.Dispose();
                cvpath = null;
            }
        }

        #endregion

        #region CurrentCamera
        private static APPDS.cameraDataTable _all_cameras = null;
        public static APPDS.cameraDataTable AllCameras
        {
            get
            {
                return _all_cameras;
            }
        }

        /// <summary>
        /// A detached row made from the Camera table's schema. It relies on _project being declared
        /// earlier, because static field initializers run in textual order.
        /// </summary>
        private static CameraRow _tempCamera = (CameraRow)Project.Camera.NewRow();
        public static CameraRow TempCamera
        {
            get
            {
                // A fresh row has no name, so on the first read the row is filled from the camera
                // at the index stored in settings. Once named, later setting changes are only
                // applied through SetTempCamera.
                if (_tempCamera.IsNull("name"))
                {
                    cameraRow sc = GetValidCameraFromIndex(Settings.Default.camera_selected);
                    SetTempCamera(sc);
                }
                return _tempCamera;
            }
        }

        /// <summary>
        /// Copies the identity and horizontal angle from the catalog row. It then applies fixed
        /// defaults: install height 3, tilt 35 and pinned false.
        /// </summary>
        public static void SetTempCamera(cameraRow device)
        {
            _tempCamera.device_id = device.device_id;
            _tempCamera.name = device.name;
            _tempCamera.pinned = false;
            _tempCamera.view_angle_H = (double)device.max_viewAngle_H;

            _tempCamera.Install_height = 3;
            // For device_id below 2 the catalog vertical angle is used, and Ratio is left as it
            // was. Otherwise V = 2·atan(tan(H/2)/1.778). Example: H=90 gives atan(1/1.778)≈29.35°,
            // doubled ≈58.7, rounded to 59.
            if (device.device_id < 2)
                _tempCamera.view_angle_V = (double)device.max_viewAngle_V;
            else {
                _tempCamera.Ratio = 1.778;

                double angleH_rad = (double)device.max_viewAngle_H / 180.0 * Math.PI;
                double angleV_rad = 2 * Math.Atan(Math.Tan(angleH_rad/2)/_tempCamera.Ratio);
                _tempCamera.view_angle_V = Math.Round(angleV_rad / Math.PI * 180);
            }

            _tempCamera.orientation = (int)device.orientation;

            _tempCamera.Tilt_angle = 35;

        }

        #endregion

        #region TemplateAP

        private static AccessPointRow _template_ap = (AccessPointRow)Project.AccessPoint.NewRow();

        /// <summary>
        /// Every read rebuilds the row from the AP currently selected in settings. Edits made
        /// directly to the returned row last only until the next read.
        /// </summary>
        public static AccessPointRow TemplateAP
        {
            get
            {
                deviceRow de = GetValidDeviceFromIndex(Settings.Default.planner_selected_ap);
                SetTemplateAP(de);
                return _template_ap;
            }
        }

        public static void SetTemplateAP(deviceRow device)
        {
            // A custom entry for this device overrides all the catalog defaults. The icon is not
            // copied in this branch, so it keeps whatever value the row already had.
            if (CustomAPSettings.Keys.Contains(device.device_id))
            {
                AccessPointRow customAp = CustomAPSettings[device.device_id];

                _template_ap.device_id = device.device_id;
                _template_ap.name = customAp.name;
                _template_ap.pinned = customAp.pinned;
                _template_ap.radio1_tx_power = customAp.radio1_tx_power;
                _template_ap.radio2_tx_power = customAp.radio2_tx_power;
                _template_ap.orientation = customAp.orientation;
                _template_ap.direction = customAp.direction;
                _template_ap.radio1_channel = customAp.radio1_channel;
                _template_ap.radio2_channel = customAp.radio2_channel;
            }
            else
            {
                _template_ap.device_id = device.device_id;
                _template_ap.name = device.name;
                _template_ap.pinned = false;
                _template_ap.radio1_tx_power = device.radio1_max_power;
                _template_ap.radio2_tx_power = device.radio2_max_power;
                // An exact, case-sensitive string match. Only "Horizontal" gives 1, and any other
                // value gives 0.
                _template_ap.orientation = device.default_orientation == "Horizontal" ? 1 : 0;
                _template_ap.direction = 0;
                _template_ap.icon = 0;

                // Only the frequencies 2400 and 5500 set a channel, to 1 and 36. Any other radio1
                // frequency leaves the previous channel in place.
                if (device.radio1_frequency == 2400) _template_ap.radio1_channel = 1;
                else if (device.radio1_frequency == 5500) _template_ap.radio1_channel = 36;

                if (device.radio2_frequency == 2400) _template_ap.radio2_channel = 1;
                else if (device.radio2_frequency == 5500) _template_ap.radio2_channel = 36;
                else if (device.radio2_frequency == -1) _template_ap.radio2_channel = 0; //R421 default setting
            }

        }

        /// <summary>
        /// Reapplies only the default channel rules, without touching other fields and without
        /// consulting CustomAPSettings.
        /// </summary>
        public static void SetTemplateAPChannel(deviceRow device)
        {
            if (device.radio1_frequency == 2400) _template_ap.radio1_channel = 1;
            else if (device.radio1_frequency == 5500) _template_ap.radio1_channel = 36;

            if (device.radio2_frequency == 2400) _template_ap.radio2_channel = 1;
            else if (device.radio2_frequency == 5500) _template_ap.radio2_channel = 36;
            else if (device.radio2_frequency == -1) _template_ap.radio2_channel = 0; //R421 default setting
        }

        /// <summary>
        /// Every row counts, so index ends equal to SelectedIndex when that index is in range. If
        /// SelectedIndex is negative or too large, index reaches Count and the indexer throws. Each
        /// AppDB access here also runs LoadAppData.
        /// </summary>
        public static cameraRow GetValidCameraFromIndex(int SelectedIndex)
        {
            int index = 0;
            int validIndex = 0;
            for (; index < AppDB.camera.Rows.Count; index++)
            {
                if (validIndex == SelectedIndex)
                {
                    break;
                }
                validIndex++;
            }
            return AppDB.camera[index];
        }

        /// <summary>
        /// SelectedIndex counts only non-discontinued rows. Example: for rows [A discontinued, B, C
        /// discontinued, D], index 1 skips A and C and returns D. An out-of-range index ends at
        /// Count and throws.
        /// </summary>
        public static deviceRow GetValidDeviceFromIndex(int SelectedIndex)
        {
            int index = 0;
            int validIndex = 0;
            while (index < AppDB.device.Rows.Count)
            {
                // Skip discontinued devices
                if (!AppDB.device[index].discontinued)
                {
                    if (validIndex == SelectedIndex)
                    {
                        break;
                    }
                    validIndex++;
                }
                index++;
            }
            return AppDB.device[index];
        }
        #endregion



        #region BindingSources

        // Project layer entity in the nested binding sources
        public static BindingSource RegionBS = new BindingSource();
        /// <summary>
        /// The master source for every floor-dependent source. Its filter keeps only active floors,
        /// and CurrentFloor reads its first item.
        /// </summary>
        public static BindingSource FloorBS = new BindingSource();
        public static BindingSource WallBS = new BindingSource();
        public static BindingSource WallDataBS = new BindingSource();
        public static BindingSource PlanBS = new BindingSource();
        public static BindingSource PlanApBS = new BindingSource();
        public static BindingSource PlanZoneBS = new BindingSource();
        public static BindingSource SurveyBS = new BindingSource();
        public static BindingSource SurveyPathBS = new BindingSource();
        public static BindingSource SurveyPointBS = new BindingSource();
        public static BindingSource FortiGateBS = new BindingSource();
        public static BindingSource RealtimeBS = new BindingSource();
        public static BindingSource RealtimeApBS = new BindingSource();
        public static BindingSource RealtimeRogueBS = new BindingSource();
        public static BindingSource RealtimeAlertZoneBS = new BindingSource();
        public static BindingSource CameraBS = new BindingSource();
        public static BindingSource RTClientBS = new BindingSource();

        /// <summary>
        /// Runs after all static field initializers. Each child source takes a DataRelation name as
        /// its DataMember, so it lists only the rows related to its parent's current row. Parents
        /// are therefore configured before their children.
        /// </summary>
        static Runtime()
        {
            // Project
            ((System.ComponentModel.ISupportInitialize)(Runtime._project)).BeginInit();
            Runtime._project.DataSetName = "PDS";
            // IncludeSchema makes the serialized dataset carry its own schema.
            Runtime._project.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            ((System.ComponentModel.ISupportInitialize)(Runtime._project)).EndInit();

            // Region
            ((System.ComponentModel.ISupportInitialize)(Runtime.RegionBS)).BeginInit();
            Runtime.RegionBS.DataMember = "Region";
            Runtime.RegionBS.DataSource = Runtime._project;
            ((System.ComponentModel.ISupportInitialize)(Runtime.RegionBS)).EndInit();

            // Floor
            ((System.ComponentModel.ISupportInitialize)(Runtime.FloorBS)).BeginInit();
            Runtime.FloorBS.DataMember = "Floor";
            Runtime.FloorBS.DataSource = Runtime._project;
            // The filter compares the boolean column with 'True', so inactive floors are invisible
            // to every source chained below.
            Runtime.FloorBS.Filter = "active = 'True'";
            ((System.ComponentModel.ISupportInitialize)(Runtime.FloorBS)).EndInit();

            // Wall
            ((System.ComponentModel.ISupportInitialize)(Runtime.WallBS)).BeginInit();
            // With AllowNew false, AddNew on the walls source is refused. Walls have to be created
            // through the table instead.
            Runtime.WallBS.AllowNew = false;
            Runtime.WallBS.DataMember = "FK_Floor_Wall";
            Runtime.WallBS.DataSource = Runtime.FloorBS;
            ((System.ComponentModel.ISupportInitialize)(Runtime.WallBS)).EndInit();

            // Wall Section
            ((System.ComponentModel.ISupportInitialize)(Runtime.WallDataBS)).BeginInit();
            // AddNew is permitted here, so new wall sections can be added through the source bound
            // to the current wall.
            Runtime.WallDataBS.AllowNew = true;
            Runtime.WallDataBS.DataMember = "FK_Wall_WallData";
            Runtime.WallDataBS.DataSource = Runtime.WallBS;
            ((System.ComponentModel.ISupportInitialize)(Runtime.WallDataBS)).EndInit();

            // Planner
            ((System.ComponentModel.ISupportInitialize)(Runtime.PlanBS)).BeginInit();
            Runtime.PlanBS.DataMember = "FK_FloorTable_PlannerTable";
            Runtime.PlanBS.DataSource = Runtime.FloorBS;
            ((System.ComponentModel.ISupportInitialize)(Runtime.PlanBS)).EndInit();

            // Planner AP
            ((System.ComponentModel.ISupportInitialize)(Runtime.PlanApBS)).BeginInit();
            Runtime.PlanApBS.AllowNew = true;
            Runtime.PlanApBS.DataMember = "FK_PlannerTable_AccessPointTable";
            Runtime.PlanApBS.DataSource = Runtime.PlanBS;
            ((System.ComponentModel.ISupportInitialize)(Runtime.PlanApBS)).EndInit();

            // Planner Camera
            ((System.ComponentModel.ISupportInitialize)(Runtime.CameraBS)).BeginInit();
            Runtime.CameraBS.AllowNew = true;
            Runtime.CameraBS.DataMember = "FK_Planner_Camera";
            Runtime.CameraBS.DataSource = Runtime.PlanBS;
            ((System.ComponentModel.ISupportInitialize)(Runtime.CameraBS)).EndInit();

            // Zone
            ((System.ComponentModel.ISupportInitialize)(Runtime.PlanZoneBS)).BeginInit();
            Runtime.PlanZoneBS.DataMember = "FK_Planner_ZonePoint";
            Runtime.PlanZoneBS.DataSource = Runtime.PlanBS;
            ((System.ComponentModel.ISupportInitialize)(Runtime.PlanZoneBS)).EndInit();

            // Survey
            ((System.ComponentModel.ISupportInitialize)(Runtime.SurveyBS)).BeginInit();
            Runtime.SurveyBS.DataMember = "FK_FloorTable_SurveyTable";
            Runtime.SurveyBS.DataSource = Runtime.FloorBS;
            // Only enabled surveys are exposed, which also limits what SurveyPathBS and
            // SurveyPointBS can show.
            Runtime.SurveyBS.Filter = "enable = 'True'";
            ((System.ComponentModel.ISupportInitialize)(Runtime.SurveyBS)).EndInit();

            // Survey Path
            ((System.ComponentModel.ISupportInitialize)(Runtime.SurveyPathBS)).BeginInit();
            Runtime.SurveyPathBS.DataMember = "FK_Survey_SurveyPath";
            Runtime.SurveyPathBS.DataSource = Runtime.SurveyBS;
            // Omitted paths are hidden. Points are then filtered again on their own omit flag.
            Runtime.SurveyPathBS.Filter = "omit = 'False'";
            ((System.ComponentModel.ISupportInitialize)(Runtime.SurveyPathBS)).EndInit();

            // SurveyPoint
            ((System.ComponentModel.ISupportInitialize)(Runtime.SurveyPointBS)).BeginInit();
            Runtime.SurveyPointBS.DataMember = "Survey2_Point";
            Runtime.SurveyPointBS.DataSource = Runtime.SurveyPathBS;
            Runtime.SurveyPointBS.Filter = "omit = 'False'";
            ((System.ComponentModel.ISupportInitialize)(Runtime.SurveyPointBS)).EndInit();

            // FortiGate
            ((System.ComponentModel.ISupportInitialize)(Runtime.FortiGateBS)).BeginInit();
            Runtime.FortiGateBS.DataMember = "FortiGate";
            Runtime.FortiGateBS.DataSource = Runtime._project;
            ((System.ComponentModel.ISupportInitialize)(Runtime.FortiGateBS)).EndInit();

            // Realtime
            ((System.ComponentModel.ISupportInitialize)(Runtime.RealtimeBS)).BeginInit();
            // The realtime chain also hangs off FloorBS. Its AP, rogue and alert zone sources
            // follow the current floor's heatmap row.
            Runtime.RealtimeBS.DataMember = "FK_Floor_Heatmap";
            Runtime.RealtimeBS.DataSource = Runtime.FloorBS;
            ((System.ComponentModel.ISupportInitialize)(Runtime.RealtimeBS)).EndInit();

            // Realtime AP
            ((System.ComponentModel.ISupportInitialize)(Runtime.RealtimeApBS)).BeginInit();
            Runtime.RealtimeApBS.DataMember = "FK_Heatmap_RTAccessPoint";
            Runtime.RealtimeApBS.DataSource = Runtime.RealtimeBS;
            ((System.ComponentModel.ISupportInitialize)(Runtime.RealtimeApBS)).EndInit();

            // Realtime Rogue
            ((System.ComponentModel.ISupportInitialize)(Runtime.RealtimeRogueBS)).BeginInit();
            Runtime.RealtimeRogueBS.DataMember = "FK_Realtime_LiveRogueX1";
            Runtime.RealtimeRogueBS.DataSource = Runtime.RealtimeBS;
            ((System.ComponentModel.ISupportInitialize)(Runtime.RealtimeRogueBS)).EndInit();

            // Realtime Alert Zone
            ((System.ComponentModel.ISupportInitialize)(Runtime.RealtimeAlertZoneBS)).BeginInit();
            Runtime.RealtimeAlertZoneBS.DataMember = "Realtime_AlertZone";
            Runtime.RealtimeAlertZoneBS.DataSource = Runtime.RealtimeBS;
            ((System.ComponentModel.ISupportInitialize)(Runtime.RealtimeAlertZoneBS)).EndInit();

            // Realtime AP Client
            ((System.ComponentModel.ISupportInitialize)(Runtime.RTClientBS)).BeginInit();
            Runtime.RTClientBS.DataMember = "RTAPClient_RTAccessPoint";
            // Clients are nested under RealtimeApBS, so they change whenever the current realtime
            // AP changes.
            Runtime.RTClientBS.DataSource = Runtime.RealtimeApBS;
            ((System.ComponentModel.ISupportInitialize)(Runtime.RTClientBS)).EndInit();

            logger.Debug("Runtime data loaded");
        }

        #endregion


        public enum Project_Status
        {
            Run,
            Quit,
            New,
            Close,
        }

        /// <summary>
        /// Starts as Run. It is public and mutable, so any code may change it.
        /// </summary>
        public static Project_Status ProjectStatus = Project_Status.Run;



        /// <summary>
        /// Each block is guarded by a null or empty check, so repeated calls (every AppDB read) do
        /// no database work once a table holds rows. A table that stays empty is queried again on
        /// each call.
        /// </summary>
        public static void LoadAppData()
        {
            // Device
            if (_all_aps == null)
            {
                deviceTableAdapter tbl = new deviceTableAdapter();
                // GetData returns a new filled table, which is kept in _all_aps, and Fill then
                // loads into that same table.
                _all_aps = tbl.GetData();
                tbl.Fill(_all_aps);
            }

            // Camera
            if (_all_cameras == null)
            {
                cameraTableAdapter tbl = new cameraTableAdapter();
                // The table from GetData is kept in _all_cameras, while Fill loads a second copy
                // into _app_db.camera. GetCamera searches the first, GetValidCameraFromIndex the
                // second.
                _all_cameras = tbl.GetData();
                tbl.Fill(_app_db.camera);
            }

            // Materials
            if (_app_db.materials.Count == 0)
            {
                materialsTableAdapter tbl = new materialsTableAdapter();
                tbl.Fill(_app_db.materials);
            }

            // Device
            if (_app_db.device.Count == 0)
            {
                // This fills _app_db.device, which GetValidDeviceFromIndex reads. It is a
                // different table from _all_aps, even though both come from the device adapter.
                deviceTableAdapter tbl = new deviceTableAdapter();
                tbl.Fill(_app_db.device);
            }


            // AutoPlanApplications
            if (_app_db.autoplan_applications.Count == 0)
            {
                autoplan_applicationsTableAdapter tbl = new autoplan_applicationsTableAdapter();
                tbl.Fill(_app_db.autoplan_applications);
            }

            // RXSensitivity
            if (_app_db.rx_sensitivity.Count == 0)
            {
                rx_sensitivityTableAdapter tbl = new rx_sensitivityTableAdapter();
                tbl.Fill(_app_db.rx_sensitivity);
            }

            // GradientMarkers
            if (_app_db.gradient_markers.Count == 0)
            {
                gradient_markersTableAdapter tbl = new gradient_markersTableAdapter();
                tbl.Fill(_app_db.gradient_markers);
            }

            // AntennaPatterns
            if (_app_db.antenna_pattern.Count == 0)
            {
                antenna_patternTableAdapter tbl = new antenna_patternTableAdapter();
                tbl.Fill(_app_db.antenna_pattern);
            }

        }


        /// <summary>
        /// Removes a project row according to its row type, under a lock on the project. Recursive
        /// calls take the same lock again, which Monitor allows on one thread. Rows.Remove drops
        /// the row outright instead of marking it deleted. A type not listed here is only logged,
        /// and the row is left in place.
        /// </summary>
        public static void RemoveObject(DataRow dr)
        {
            lock (_project)
            {
                if (dr is WallDataRow)
                {
                    _project.WallData.Rows.Remove(dr);
                }
                else if (dr is AccessPointRow)
                {
                    _project.AccessPoint.Rows.Remove(dr);
                }
                else if (dr is AutoPlanZoneRow)
                {
                    _project.AutoPlanZone.Rows.Remove(dr);
                }
                else if (dr is SurveyPathRow)
                {
                    // Remove associated survey point
                    SurveyPointRow[] spds = ((SurveyPathRow)dr).GetSurveyPointRowsByFK_SurveyPath_SurveyPoint();
                    // Child points are removed before the path, and each point first removes its
                    // data rows, so the removal runs from the bottom up.
                    foreach (SurveyPointRow spd in spds)
                    {
                        RemoveObject(spd);
                    }


                    _project.SurveyPath.Rows.Remove(dr);
                }
                else if (dr is SurveyPointRow)
                {
                    // A survey point's data rows are removed before the point itself.
                    SurveyDataRow[] sds = ((SurveyPointRow)dr).GetSurveyDataRows();
                    foreach (SurveyDataRow sd in sds)
                    {
                        RemoveObject(sd);
                    }

                    _project.SurveyPoint.Rows.Remove(dr);
                }
                else if (dr is SurveyDataRow)
                {
                    _project.SurveyData.Rows.Remove(dr);
                }
                else if (dr is RTAccessPointRow)
                {
                    _project.RTAccessPoint.Rows.Remove(dr);
                }
                else if (dr is LiveRogueRow)
                {
                    _project.LiveRogue.Rows.Remove(dr);
                }
                else if (dr is AlertZoneRow)
                {
                    _project.AlertZone.Rows.Remove(dr);
                }
                else if (dr is CameraRow)
                {
                    _project.Camera.Rows.Remove(dr);
                }
                else
                {
                    logger.Error("Object delete failed");
                }
            }


        }

        /// <summary>
        /// A linear search of _all_aps that returns the first match, or null when no device has
        /// this id.
        /// </summary>
        [SuppressMessage("ReSharper", "LoopCanBeConvertedToQuery")]
        public static deviceRow GetAP(int device_id)
        {
            foreach (deviceRow dr in _all_aps)
            {
                if (dr.device_id == device_id)
                    return dr;
            }
            return null;
        }

        /// <summary>
        /// The same search over _all_cameras. It returns null when no camera has this id.
        /// </summary>
        public static cameraRow GetCamera(int device_id)
        {
            foreach (cameraRow cr in _all_cameras)
            {
                if (cr.device_id == device_id)
                    return cr;
            }
            return null;
        }

        /// <summary>
        /// Returns the first device, in table order, whose prefix starts the serial. If the
        /// prefixes "AB" and "ABC" both match "ABC123", whichever row comes first wins.
        /// </summary>
        [SuppressMessage("ReSharper", "LoopCanBeConvertedToQuery")]
        public static deviceRow GetAPBySerialPrefix(string serial)
        {
            foreach (deviceRow dr in _all_aps)
            {
                if (serial.StartsWith(dr.serial_prefix))
                    return dr;
            }

            return null;
        }

        /// <summary>
        /// Reads item 0 of FloorBS, the first active floor in view order, and not FloorBS.Current.
        /// It returns null when no floor passes the filter. The locks guard against concurrent use
        /// of FloorBS and the row while the FloorData is produced.
        /// </summary>
        public static FloorData CurrentFloor
        {
            get
            {
                lock (FloorBS)
                {
                    if (Runtime.FloorBS.Count > 0)
                    {
                        FloorRow floor = (FloorRow)((DataRowView)Runtime.FloorBS[0]).Row;
                        lock (floor)
                        {
                            return floor.GetDataObject();
                        }
                    }

                }

                return null;
            }
        }
        /// <summary>
        /// The same first active floor as CurrentFloor, returned as the raw row without
        /// GetDataObject.
        /// </summary>
        public static FloorRow CurrentFloorDataRow
        {
            get
            {
                lock (FloorBS)
                {
                    if (Runtime.FloorBS.Count > 0)
                    {
                        FloorRow floor = (FloorRow)((DataRowView)Runtime.FloorBS[0]).Row;
                        return floor;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Returns false when the column is missing and true when it already has the type.
        /// Otherwise it converts into a new column that replaces the old one and ends up last in
        /// column order.
        /// </summary>
        public static bool ChangeColumnDataType(DataTable table, string columnname, Type newtype)
        {
            if (!table.Columns.Contains(columnname))
                return false;

            DataColumn column = table.Columns[columnname];
            if (column.DataType == newtype)
                return true;

            try
            {
                DataColumn newcolumn = new DataColumn("temporary", newtype);
                // Adding the work column throws when a column named "temporary" already exists,
                // and the outer catch then returns false.
                table.Columns.Add(newcolumn);

                foreach (DataRow row in table.Rows)
                {
                    try
                    {
                        // A value that cannot be converted is skipped and stays null. Example:
                        // converting to int turns "42" into 42, while "abc" and DBNull stay null.
                        row["temporary"] = Convert.ChangeType(row[columnname], newtype);
                    }
                    catch
                    {
                    }
                }

                // Removal throws if a constraint or relation uses the column, and in that case the
                // method returns false.
                table.Columns.Remove(columnname);
                newcolumn.ColumnName = columnname;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

    }
}
