using System;
using System.IO;
using System.Linq;
using App.Logging;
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
            if (!existed) File.WriteAllText(file, "KEY|PRO|9999");
            try
            {
                LicenseMgr.ReadLicenseFile();
                Assert.False(LicenseMgr.IsProVersion || LicenseMgr.IsDebugMode || LicenseMgr.SiteSurveyEnabled || LicenseMgr.LocationServiceEnabled);
                Assert.InRange(LicenseMgr.APLimit, 1, 10);
                Assert.InRange(LicenseMgr.CameraLimit, 1, 10);
            }
            finally { if (!existed) File.Delete(file); }
        }

        [Fact]
        public void LogMessageReachesAttachedAppender()
        {
            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(Path.GetDirectoryName(new Uri(typeof(LicenseMgr).Assembly.CodeBase).LocalPath));
            try { LogHelper.InitializeLog(); }
            finally { Directory.SetCurrentDirectory(cwd); }
            var mem = new MemoryAppender();
            LogConfigurator.AttachAppender(mem);
            LogHelper.GetLogger(typeof(CoreServicesTests)).Debug("core-log-check");
            Assert.Contains(mem.GetEvents(), e => e.RenderedMessage == "core-log-check");
        }
    }
}
