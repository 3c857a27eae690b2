/*
 * Holds process-wide display and planning preferences as static state. A static constructor fills
 * the registration, EULA, debug-tab and previous-version fields from the current user's registry.
 * The Selected* properties read the application's Settings.Default values, and one of them also
 * writes; string-stored numbers are converted on each read. A list of ribbon toggle buttons is
 * kept so that their pressed state and small image can be restored from the current project's
 * configuration rows. The auto-plan device list is shared with SelectedAutoPlanDevice, which reads
 * it by a saved index, and no property caches its value.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using C1.Win.C1Input;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Microsoft.Win32;
using Dynamic.CallSites;
using ZenlaDor.Properties;
using ZenlaDor.Helper;
using System.Drawing;
using log4net;

namespace ZenlaDor
{
    static partial class AppInfo
    {
    public static partial class DisplaySettings
    {
        private static readonly ILog logger = LogHelper.GetLogger(typeof(DisplaySettings));
        private static APPDS _app_db = new APPDS();
        private static ArrayList _auto_plan_device_list = new ArrayList();
        public static List<string> DisabledChannelCoverageList = new List<string>();

        public static float ZoomScale = 1f;
        public static string RegistryEntry = "FortiPlanner";
        public static Boolean Registered = false;         //True if the application is registered
        public static Boolean EulaAccepted = false;
        public static Boolean EnableDebugTab = false;
        public static String strClickOncePrevVersionPath = "";
        public static String strPrevVersionNumber = "";
        public static String FPVersion = "not set";

        static ArrayList _label_button_list = new ArrayList();
        private static Image _imgSelect;
        private static Image _imgNotSelect;

        /// <summary>
        /// Runs once, before the first use of any DisplaySettings member. Static field initializers
        /// run before this body, so RegistryEntry already holds its value when the subkey is
        /// opened. The app data set from CallSiteHost replaces the one created by the field
        /// initializer.
        /// </summary>
        static DisplaySettings()
        {
            _app_db = CallSiteHost.GetAppData();

            try
            {
                //Load specific value from registry
                RegistryKey RegKey = Registry.CurrentUser.OpenSubKey("Software", true);
                // The Software key is opened writable so that CreateSubKey can add the
                // application's subkey on first run; on later runs CreateSubKey just opens the
                // existing one. If OpenSubKey returns null, this call throws and the catch below
                // logs it.
                RegKey = RegKey.CreateSubKey(RegistryEntry);    //Create registry entry if it doesn't exist
                // A missing value defaults to 0, and Convert.ToBoolean(0) gives false, while a
                // stored DWORD 1 gives true. A string value such as "True" converts, but a string
                // such as "1" throws FormatException, which lands in the catch.
                DisplaySettings.Registered = Convert.ToBoolean(RegKey.GetValue("RegistrationComplete", 0));
                DisplaySettings.EulaAccepted = Convert.ToBoolean(RegKey.GetValue("EulaAccepted", 0));
                DisplaySettings.EnableDebugTab = Convert.ToBoolean(RegKey.GetValue("DebugMenuFlag", 0));
                // With no stored value, the default 0 becomes the string "0" rather than the empty
                // string from the field initializer. The field stays "" only if the catch fires
                // before this line.
                DisplaySettings.strClickOncePrevVersionPath = Convert.ToString(RegKey.GetValue("ClickOncePrevVersionPath", 0));
                DisplaySettings.strPrevVersionNumber = Convert.ToString(RegKey.GetValue("PrevVersionNumber", 0));
            }
            catch
            {
                // Fields assigned before the failing step keep their registry values, and the rest
                // keep their initializers (false or the empty string). The exception itself is
                // neither logged nor rethrown, only this fixed message.
                logger.Error("Error happened when registry loading");
            }

            logger.Debug("DisplaySettings loaded");
        }

        /// <summary>
        /// Returns the list itself, not a copy, so entries that callers add are what
        /// SelectedAutoPlanDevice indexes into. That getter casts each entry to a Hashtable holding
        /// an int under "id".
        /// </summary>
        public static ArrayList AutoPlanDeviceList
        {
            get { return DisplaySettings._auto_plan_device_list; }
        }

        /// <summary>
        /// Exposes the same ArrayList that LabelButtonsSync walks, so buttons must be added here
        /// before a sync. Every element must be a RibbonToggleButton, or the foreach cast throws
        /// InvalidCastException.
        /// </summary>
        public static ArrayList LabelButtonList { get { return _label_button_list; } }
        /// <summary>
        /// Restores each registered button from the current project: the config row named after the
        /// button plus "_Pressed" supplies its state, and a button with no such row is set to
        /// pressed. The image and the Pressed flag are set together so that they stay in step.
        /// </summary>
        public static void LabelButtonsSync()
        {
            foreach (RibbonToggleButton btn in _label_button_list)
            {
                bool val = true;
                // For a button named "lblWalls" the row searched for is "lblWalls_Pressed"; if
                // several rows share that name, only the first is used.
                IEnumerable<ProjectDataSet.ProjectConfigRow> rows = CallSiteHost.Project.ProjectConfig
                    .Where(entry => entry.name == btn.Name + "_Pressed");
                if (rows.Count() != 0)
                {
                    var row = rows.First();
                    // The stored value must be a boxed bool; any other type throws
                    // InvalidCastException.
                    val = (bool)row.value;
                }

                btn.SmallImage = val ? DisplaySettings._imgSelect : DisplaySettings._imgNotSelect;
                btn.Pressed = val;
            }
        }
        /// <summary>
        /// Call this after a toggle's Pressed value changes so that its small image matches. Unlike
        /// LabelButtonsSync, it reads only the button and touches no project data.
        /// </summary>
        public static void LabelButtonImageSync(RibbonToggleButton sender)
        {
            sender.SmallImage = sender.Pressed ? DisplaySettings._imgSelect : DisplaySettings._imgNotSelect;
        }

        /// <summary>
        /// Settings.Default.autoplan_device is an index into AutoPlanDeviceList, not a device ID.
        /// With index 2, the third Hashtable's "id" is unboxed to int and passed to
        /// CallSiteHost.FindDeviceById. An index outside the list throws
        /// ArgumentOutOfRangeException, and a missing or non-int "id" throws on the cast.
        /// </summary>
        public static APPDS.deviceRow SelectedAutoPlanDevice
        {
            get
            {
                return CallSiteHost.FindDeviceById((int)(DisplaySettings._auto_plan_device_list[Settings.Default.autoplan_device] as Hashtable)["id"]);
            }
        }

        public static CoverageType SelectedPlannerZone
        {
            get
            {
                // Compares each CoverageType name with the saved string, case-sensitively. If the
                // saved value matches no name or is null, the loop finds nothing and Normal is
                // returned.
                foreach(CoverageType ct in Enum.GetValues(typeof(CoverageType))) {
                    if (ct.ToString() == Settings.Default.autoplan_zone) {
                        return ct;
                    }
                }

                return CoverageType.Normal;
            }
        }

        public static String SelectedAutoPlanApplication
        {
            get
            {
                return Settings.Default.autoplan_application;
            }
        }

        public static int SelectedAutoPlanCoverageIndex
        {
            get
            {
                return Settings.Default.autoplan_coverage;
            }
        }

        public static int SelectedDisplayFrequency
        {
            get
            {
                return Settings.Default.display_frequency;
            }
        }

        public static int SelectedDisplayCoverageOpacity
        {
            get
            {

                return Settings.Default.display_coverage_opacity;
            }
        }

        public static int SelectedDisplayContour
        {
            get
            {
                return Settings.Default.display_contour;
            }
        }

        public static string SelectedDisplayMetric
        {
            get
            {
                return Settings.Default.display_metric;
            }
        }

        public static string SelectedDisplayHTMode
        {
            get
            {
                return Settings.Default.display_ht_mode;
            }
        }

        public static int SelectedDisplayGradientIndex
        {
            get
            {
                return Settings.Default.display_gradient;
            }
        }

        public static bool SelectedDisplayGradientAbsolute
        {
            get
            {
                return Settings.Default.display_gradient_absolute;
            }
        }

        public static int SelectedDisplayBackgroundOpacity
        {
            get
            {
                return Settings.Default.display_background_opacity;
            }
        }

        /// <summary>
        /// The setter changes Settings.Default in memory only; the value survives a restart only if
        /// Settings.Default.Save() is called.
        /// </summary>
        public static String SelectedSurveyAdapter
        {
            get
            {
                return Settings.Default.survey_adapter;
            }
            set
            {
                Settings.Default.survey_adapter = value;
            }
        }

        public static int SelectedSurveyWaitTime
        {
            get
            {
                // The survey and live numeric settings are stored as strings and parsed on every
                // read. A non-numeric saved value throws FormatException here, a value outside the
                // int range throws OverflowException, and a null setting throws
                // ArgumentNullException.
                return int.Parse(Settings.Default.survey_wait_time);
            }
        }

        public static int SelectedSurveyRangeRadius
        {
            get
            {
                return int.Parse(Settings.Default.survey_range_radius);
            }
        }

        public static String SelectedSurveySSID
        {
            get
            {
                return Settings.Default.survey_ssid;
            }
        }

        public static String SelectedSurveyChannel
        {
            get
            {
                return Settings.Default.survey_channel;
            }
        }

        public static String SelectedSurveyMAC
        {
            get
            {
                return Settings.Default.survey_mac;
            }
        }


        public static int SelectedLivePollingIntervalIndex
        {
            get
            {
                int i = Settings.Default.live_selected_polling_interval;
                return i;
            }
        }

        public static int SelectedLiveMaxAge
        {
            get
            {
                return int.Parse(Settings.Default.live_maxage);
            }
        }

        public static int SelectedLiveMinSignal
        {
            get
            {
                return int.Parse(Settings.Default.live_minsignal);
            }
        }

        public static bool SelectedLiveOptimize
        {
            get
            {
                return Settings.Default.live_optimize;
            }
        }

        public static int SelectedLiveMinPC
        {
            get
            {
                return int.Parse(Settings.Default.live_minpc);
            }
        }

        public static int SelectedLiveMaxPC
        {
            get
            {
                return int.Parse(Settings.Default.live_maxpc);
            }
        }

        public static int SelectedLiveMinAP
        {
            get
            {
                return int.Parse(Settings.Default.live_minap);
            }
        }

        public static int SelectedLiveMaxAP
        {
            get
            {
                return int.Parse(Settings.Default.live_maxap);
            }
        }

        public static double SelectedLiveDefA
        {
            get
            {
                // double.Parse uses the current culture. A value saved as "2.5" reads as 2.5 where
                // the decimal separator is a point, but fails or reads as a different number where
                // the separator is a comma.
                return double.Parse(Settings.Default.live_defA);
            }
        }

        public static double SelectedLiveDefN
        {
            get
            {
                return double.Parse(Settings.Default.live_defN);
            }
        }

        public static int SelectedLiveUserRadio
        {
            get
            {
                return Settings.Default.live_userradio;
            }
        }

        public static int SelectedLiveBegN
        {
            get
            {
                return int.Parse(Settings.Default.live_begn);
            }
        }

        public static int SelectedLiveEndN
        {
            get
            {
                return int.Parse(Settings.Default.live_endn);
            }
        }

        public static int SelectedLiveBegA
        {
            get
            {
                return int.Parse(Settings.Default.live_bega);
            }
        }

        public static int SelectedLiveEndA
        {
            get
            {
                return int.Parse(Settings.Default.live_enda);
            }
        }

        public static bool SelectedLiveShowAPHeatMap
        {
            get
            {
                return Settings.Default.live_show_ap_coverage;
            }
        }

        public static bool SelectedLiveShowRogues
        {
            get
            {
                return Settings.Default.live_show_rogue;
            }
        }

        public static bool SelectedAutoPlanShowZone
        {
            get
            {
                return Settings.Default.autoplan_show_zone;
            }
        }

        public static bool SelectedLiveShowAlertZone
        {
            get
            {
                return Settings.Default.live_show_alert_zone;
            }
        }

        /// <summary>
        /// The saved value is a position in MaterialCache.GetAllMaterials(), not a material ID; an
        /// out-of-range value throws IndexOutOfRangeException.
        /// </summary>
        public static ZenlaDor.Helper.Material SelectedWallMaterial
        {
            get
            {
                return Materials.MaterialCache.GetAllMaterials()[Settings.Default.planner_selected_wall];
            }
        }

        public static int SelectedToolboxDisplayType {
            get
            {
                return Settings.Default.toolbox_display_type;
            }
        }

        public static bool SelectedLiveUseSigMap
        {
            get
            {
                return Settings.Default.live_usesigmap;
            }
        }

        public static string SelectedLiveMapRegionBorderWidth
        {
            get
            {
                return Settings.Default.live_mapregion_borderwidth;
            }
        }

        public static int SelectFloorPlanner_show
        {
            get
            {
                return Settings.Default.FloorPlan_Setting;
            }
        }

        public static bool SelectAutoCac
        {
            get
            {
                return Settings.Default.auto_CAC;
            }
        }
	}
    }
}
