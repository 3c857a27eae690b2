using System.Collections;
using System.Collections.Generic;
using C1.Win.C1Ribbon;

namespace ZenlaDor
{
    /// <summary>
    /// The names the windows use for the settings in AppInfo.DisplaySettings.cs; each forwards to
    /// the one member that holds the setting.
    /// </summary>
    static partial class AppInfo
    {
    public static partial class DisplaySettings
    {
        /// <summary>
        /// APHide, HiddenChannels and TargetChannels are three separate lists. Each name below
        /// returns another stored member and holds no value of its own.
        /// </summary>
        public static List<string> APHide = new List<string>();
        public static List<string> HiddenChannels = new List<string>();
        public static List<string> TargetChannels = new List<string>();
        /// <summary>
        /// NonRSSI has no setter and reads HiddenChannels on each access. It follows a reassigned
        /// HiddenChannels, and items added through it land in that list.
        /// </summary>
        public static List<string> NonRSSI => HiddenChannels;
        /// <summary>
        /// These three names all read and write DisabledChannelCoverageList. Assigning through any
        /// one of them replaces the list the other two return.
        /// </summary>
        public static List<string> HiddenDataNames { get => DisabledChannelCoverageList; set => DisabledChannelCoverageList = value; }
        public static List<string> channelCoverageFilter { get => DisabledChannelCoverageList; set => DisabledChannelCoverageList = value; }
        public static List<string> channelsNotSelected { get => DisabledChannelCoverageList; set => DisabledChannelCoverageList = value; }

        /// <summary>
        /// Title and ProductName read programTitle on every access, so they see later assignments.
        /// </summary>
        public static string programTitle = "";
        public static string Title => programTitle;
        public static string ProductName => programTitle;
        public static string VersionString => FPVersion;
        public static string prevVersionNumber => strPrevVersionNumber;
        public static string companyName => RegistryEntry;
        public static string ProductEntry => RegistryEntry;
        /// <summary>
        /// enterprise, Debug and DebugMode all give EnableDebugTab and cannot set it.
        /// </summary>
        public static bool enterprise => EnableDebugTab;
        public static bool Debug => EnableDebugTab;
        public static bool DebugMode => EnableDebugTab;
        /// <summary>
        /// Zoom and SCALE both read and write ZoomScale, so a set through either shows in both.
        /// </summary>
        public static float Zoom { get => ZoomScale; set => ZoomScale = value; }
        public static float SCALE { get => ZoomScale; set => ZoomScale = value; }

        /// <summary>
        /// All five names give SelectedDisplayMetric. Changing which member they read changes every
        /// caller at once.
        /// </summary>
        public static string HeatmapType => SelectedDisplayMetric;
        public static string CurrentTabSelection => SelectedDisplayMetric;
        public static string GetResultType() => SelectedDisplayMetric;
        public static string GetDisplayMode() => SelectedDisplayMetric;
        public static string GetDisplayedType() => SelectedDisplayMetric;

        /// <summary>
        /// All four names give SelectedDisplayFrequency.
        /// </summary>
        public static int SelectedBand => SelectedDisplayFrequency;
        public static int GetFrequency() => SelectedDisplayFrequency;
        public static int GetWifiBand() => SelectedDisplayFrequency;
        public static int GetBandSelection() => SelectedDisplayFrequency;

        public static int ImgOpacity() => SelectedDisplayBackgroundOpacity;
        public static int GetRssiStep() => SelectedDisplayContour;
        public static int GetGradientIndex() => SelectedDisplayGradientIndex;
        /// <summary>
        /// LoadGradient only returns SelectedDisplayGradientIndex and loads nothing.
        /// </summary>
        public static int LoadGradient() => SelectedDisplayGradientIndex;
        public static int GetToolbarDisplay() => SelectedToolboxDisplayType;
        public static bool ShowOverlay() => SelectedLiveShowAPHeatMap;
        public static bool getShowAutoPlan() => SelectedAutoPlanShowZone;
        public static bool getShowAlert() => SelectedLiveShowAlertZone;
        public static CoverageType GetDefaultZoneType() => SelectedPlannerZone;
        public static Helper.Material GetDefaultMaterial() => SelectedWallMaterial;

        /// <summary>
        /// Both methods return the same ArrayList object, so a change made through one shows in the
        /// other.
        /// </summary>
        public static ArrayList GetAutoplanDevices() => AutoPlanDeviceList;
        public static ArrayList GetWifiDevices() => AutoPlanDeviceList;
        public static APPDS.deviceRow GetDeviceInfo() => SelectedAutoPlanDevice;
        public static ArrayList GetToggleControls() => LabelButtonList;
        public static void Initialize() => LabelButtonsSync();
        /// <summary>
        /// These four methods differ only in name: each calls LabelButtonImageSync with the button
        /// it is given.
        /// </summary>
        public static void UpdateDevicesOn(RibbonToggleButton b) => LabelButtonImageSync(b);
        public static void ToggleRibbonButton(RibbonToggleButton b) => LabelButtonImageSync(b);
        public static void SaveToggleState(RibbonToggleButton b) => LabelButtonImageSync(b);
        public static void ExchangedConfigItem(RibbonToggleButton b) => LabelButtonImageSync(b);

        /// <summary>
        /// The SSID, MAC and channel settings each have three names that return the same value.
        /// </summary>
        public static string ssidFilter => SelectedSurveySSID;
        public static string GetSsid() => SelectedSurveySSID;
        public static string GetDisplayingSsid() => SelectedSurveySSID;
        public static string GetMac() => SelectedSurveyMAC;
        public static string GetMacFilter() => SelectedSurveyMAC;
        public static string GetDisplayingMac() => SelectedSurveyMAC;
        public static string channelFilter => SelectedSurveyChannel;
        public static string GetChannel() => SelectedSurveyChannel;
        public static string GetChannelFilter() => SelectedSurveyChannel;
        public static int GetScanSeconds() => SelectedSurveyWaitTime;
        public static string GetWifiAdapter() => SelectedSurveyAdapter;

        public static int GetMaxAgeSeconds() => SelectedLiveMaxAge;
        public static int GetMinSignal() => SelectedLiveMinSignal;
        public static bool GetOptimizeEnabled() => SelectedLiveOptimize;
        public static int GetMinPairCount() => SelectedLiveMinPC;
        public static int GetMaxPairCount() => SelectedLiveMaxPC;
        public static int GetMinAp() => SelectedLiveMinAP;
        public static int GetMaxAp() => SelectedLiveMaxAP;
        public static double GetDefaultA() => SelectedLiveDefA;
        public static double GetDefaultN() => SelectedLiveDefN;
        public static int GetNStart() => SelectedLiveBegN;
        public static int GetNEnd() => SelectedLiveEndN;
        public static int GetAStart() => SelectedLiveBegA;
        public static int GetAEnd() => SelectedLiveEndA;
        public static int GetUserRadios() => SelectedLiveUserRadio;
        public static bool GetSigMapEnabled() => SelectedLiveUseSigMap;
        /// <summary>
        /// The border width is returned as the stored string; nothing here turns it into a number.
        /// </summary>
        public static string GetBorderWidth() => SelectedLiveMapRegionBorderWidth;
    }
    }
}
