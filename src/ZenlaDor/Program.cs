/*
 * Starts the desktop application and wires up its environment before opening MainForm. It creates
 * the per-user data folder and carries over an older license file if one exists. It turns a
 * command-line path into an absolute URI, moves the working directory to the executable's folder,
 * and starts logging. It then hooks both global exception events to the logger and starts the
 * auto-updater. A TypeInitializationException during any of this is read as an incompatible
 * install: the user can launch a bundled upgrader or open the download page.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using AutoUpdaterDotNET;
using log4net;
using System.Threading;

namespace ZenlaDor
{
    static class Program
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(Program));

        /// <summary>
        /// Passed as the upgrader's first argument.
        /// </summary>
        public static string installer_src = "http://updates.example/update2/Setup.exe";
        /// <summary>
        /// Passed as the upgrader's second argument, and opened in the browser when the user
        /// cancels.
        /// </summary>
        public static string website_url = "http://updates.example/update/publish.htm";
        /// <summary>
        /// The feed checked by AutoUpdater.Start.
        /// </summary>
        public static string updater_url = UpdateConfig.Endpoints.AppUpdateUrl;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                System.IO.Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Garleto", "FortiPlanner 2"));
                string old_license_path = Path.Combine(AppInfo.DisplaySettings.strClickOncePrevVersionPath, "FortiPlanner.license");
                if (File.Exists(old_license_path))
                {
                    try
                    {
                        // Passing false means an existing license is never overwritten; the copy
                        // then throws, and the empty catch keeps startup going.
                        File.Copy(old_license_path, LicenseMgr.strLicFileName, false);
                    }
                    catch (Exception) { }
                }

                // Runs before the working directory changes, so a relative path resolves against
                // the launch directory; an argument that is already an absolute URI is left as is.
                if (args.Length > 0 && !Uri.IsWellFormedUriString(args[0], UriKind.Absolute)) args[0] = new Uri(Path.GetFullPath(args[0])).AbsoluteUri;
                // Makes relative paths such as the Resources upgrader copy resolve against the
                // install folder.
                Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location));

                LogHelper.InitializeLog();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // One handler covers exceptions from any thread; the other covers unhandled
                // Windows Forms UI-thread exceptions.
                AppDomain.CurrentDomain.UnhandledException += GlobalUnhandledExceptionHandler;
                Application.ThreadException += GlobalThreadExceptionHandler;

                AutoUpdater.Start(updater_url, false);

                // With no arguments MainForm receives an empty string rather than null.
                Application.Run(args.Length == 0 ? new MainForm(string.Empty) : new MainForm(args[0]));
            }
            catch (TypeInitializationException)
            {
                // OK copies the bundled upgrader to the temp folder and runs it; Cancel opens the
                // website instead.
                DialogResult result = MessageBox.Show("Found a new FortiPlanner 2 !\n\nPlease uninstall current version and download/install new version from website. Or you can click OK to do it automatically.", "FortiPlanner Upgrade Notice", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

                if (result == DialogResult.OK)
                {
                    string tempPath = Path.Combine(Path.GetTempPath(), "ZenlaDorUpgrader.exe");
                    // Overwrites any earlier temp copy.
                    File.Copy("Resources\\FortiPlanner2Upgrader.exe", tempPath, true);
                    Process proc = new Process();
                    proc.StartInfo.FileName = tempPath;
                    // Both URLs are quoted so each arrives as one argument.
                    proc.StartInfo.Arguments = "\"" + installer_src + "\" \"" + website_url + "\"";
                    proc.Start();
                }
                else
                    Process.Start(website_url);
            }
        }



        private static void GlobalUnhandledExceptionHandler(Object sender, UnhandledExceptionEventArgs e)
        {
            Exception theException = null;

            // ExceptionObject is cast directly, assuming it is an Exception; its message and stack
            // trace are logged.
            theException = (Exception)e.ExceptionObject;
            logger.Error(theException.Message + "\n" + theException.StackTrace);
        }


        /// <summary>
        /// 线程异常处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void GlobalThreadExceptionHandler(Object sender, ThreadExceptionEventArgs e)
        {
            Exception theException = null;

            // Logs the UI-thread exception the same way as the global handler.
            theException = e.Exception;

            logger.Error(theException.Message + "\n" + theException.StackTrace);
        }
    }
}
