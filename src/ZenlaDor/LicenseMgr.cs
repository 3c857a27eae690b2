using System;
using System.IO;
using log4net;

namespace ZenlaDor
{
    /// <summary>
    /// The program's licence state. The licence engine (Licensing/) is not built, so no licence
    /// file is accepted and the program runs as the free edition.
    /// </summary>
    static class LicenseMgr
    {
        private static readonly ILog logger = LogHelper.GetLogger(typeof(LicenseMgr));

        public static string strLicFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Garleto", "FortiPlanner 2", "FortiPlanner.license");
        public static string ProductName { get; private set; } = "ZenlaDor Free";
        public static bool IsProVersion { get; private set; }
        public static bool IsDebugMode { get; private set; }
        public static bool SiteSurveyEnabled { get; private set; }
        public static bool LocationServiceEnabled { get; private set; }
        public static int APLimit { get; private set; } = 10;
        public static int CameraLimit { get; private set; } = 5;

        public static void ReadLicenseFile()
        {
            if (File.Exists(strLicFileName))
                logger.Warn("Licence file " + strLicFileName + " not accepted: no licence engine in this build");
            IsProVersion = IsDebugMode = SiteSurveyEnabled = LocationServiceEnabled = false;
            APLimit = 10;
            CameraLimit = 5;
            ProductName = "ZenlaDor Free";
        }
    }
}
