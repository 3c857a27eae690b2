using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Logging;
using ZenlaDor.Properties;
using log4net.Appender;
using Xunit;

namespace ZenlaDor.Tests
{
    public class CoreServicesTests
    {
        [Fact]
        public void FreeEditionHoldsWithALicenceFilePresent()
        {
            string file = LicenseMgr.strLicFileName;
            bool existed = File.Exists(file);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // The real licence path is used. A file is written only if none existed and is deleted
            // afterwards, so an existing one is left untouched. Whatever the file holds, every
            // paid flag must stay off.
            if (!existed) File.WriteAllText(file, "KEY|PRO|9999");
            try
            {
                LicenseMgr.ReadLicenseFile();
                Assert.False(LicenseMgr.IsProVersion || LicenseMgr.IsDebugMode || LicenseMgr.SiteSurveyEnabled || LicenseMgr.LocationServiceEnabled);
                // Both free limits must lie between 1 and 10 inclusive.
                Assert.InRange(LicenseMgr.APLimit, 1, 10);
                Assert.InRange(LicenseMgr.CameraLimit, 1, 10);
            }
            finally { if (!existed) File.Delete(file); }
        }

        [Fact]
        public void DisplaySettingIsReadBackAfterSaveAndResetRestoresDefault()
        {
            AppInfo.DisplaySettings.SelectedSurveyAdapter = "wlan-test";
            Settings.Default.Save();
            Settings.Default.Reload();
            Assert.Equal("wlan-test", AppInfo.DisplaySettings.GetWifiAdapter());
            // Reset puts back the default adapter, "None", so no saved value reaches other tests.
            Settings.Default.Reset();
            Assert.Equal("None", AppInfo.DisplaySettings.GetWifiAdapter());
        }

        [Fact]
        public void LogMessageReachesAttachedAppender()
        {
            string cwd = Directory.GetCurrentDirectory();
            // InitializeLog runs with the current directory set to the assembly's folder, so any
            // relative path it opens resolves there. The original directory is restored even if it
            // throws.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(new Uri(typeof(LicenseMgr).Assembly.CodeBase).LocalPath));
            try { LogHelper.InitializeLog(); }
            finally { Directory.SetCurrentDirectory(cwd); }
            var mem = new MemoryAppender();
            LogConfigurator.AttachAppender(mem);
            LogHelper.GetLogger(typeof(CoreServicesTests)).Debug("core-log-check");
            Assert.Contains(mem.GetEvents(), e => e.RenderedMessage == "core-log-check");
        }

        [Fact]
        public void PropertyGridShowsCameraUnderReadableNames()
        {
            Dynamic.CallSites.CallSiteHost.EnsureAppDataLoaded();
            var project = new ProjectDataSet();
            var camera = project.Camera.NewCameraRow();
            camera.name = "Cam 1";
            camera.device_id = 0;
            using (var grid = new FilteredPropertyGrid())
            {
                grid.SelectedObject = camera;
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null) root = root.Parent;
                // Top-level items are categories, so property labels are read one level down.
                var labels = root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).Select(i => i.Label).ToList();
                Assert.Contains("Device", labels);
                Assert.Contains("Name", labels);
                // The raw column name must not appear as a label.
                Assert.DoesNotContain("device_id", labels);
                // The grid must keep the row itself as the selected object.
                Assert.Same(camera, grid.SelectedObject);
            }
        }

        [Fact]
        public void UndoRestoresTheHubProject()
        {
            // After Reset the first checkpoint holds English units, which Undo must bring back.
            ProjectStateHelper.Reset();
            ProjectStateHelper.Checkpoint();
            UnitSettings.Set(DisplayUnits.Metric);
            ProjectStateHelper.Checkpoint();
            Assert.True(ProjectStateHelper.HasUndo);
            ProjectStateHelper.Undo();
            Assert.Equal(DisplayUnits.English, UnitSettings.Get());
            // Clears the shared project that the undo restored.
            Dynamic.CallSites.CallSiteHost.Project.Clear();
        }
    }
}
