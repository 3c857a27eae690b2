/*
 * Sets up log4net for the program. A log folder is created under the user's temp path and
 * published as the global LogDir property, and older Log-* files there are trimmed. The XML
 * configuration is then loaded from a path relative to the working directory. LogDir is set before
 * Configure runs, so the configuration file can refer to it. AttachAppender adds extra appenders
 * to the root logger of the repository that results.
 */
using System;
using System.IO;
using log4net;
using log4net.Config;
using log4net.Appender;
using log4net.Repository.Hierarchy;

namespace App.Logging
{
  internal class LogConfigurator
  {
    public const int DebugLevel = 30000;
    public const int ErrorLevel = 40000;
    public const int FatalLevel = 60000;
    public const int NoticeLevel = 70000;
    public const int TraceLevel = 110000;

    static string config_file = "Resources/log.config";

    public static ILog CreateLogger(Type t)
    {
      return LogManager.GetLogger(t);
    }

    public static void ConfigureLogging()
    {
      try
      {
        string mytemp = Path.Combine(Path.GetTempPath(), "ZenlaDor");
        if (!Directory.Exists(mytemp))
          Directory.CreateDirectory(mytemp);
        GlobalContext.Properties["LogDir"] = mytemp;

        // save latest only
        string[] files = Directory.GetFiles(mytemp, "Log-*", SearchOption.TopDirectoryOnly);
        if (files.Length > 10)
        {
          // This loop keeps the last 9 entries of the array and deletes the rest. For example, 12
          // files gives 12 - 9 = 3 deletions. Trimming only starts once there are more than 10
          // files.
          for (int i = 0; i < files.Length - 9; i++)
          {
            File.Delete(files[i]);
          }
        }

        // force close
        GC.Collect();
        GC.WaitForPendingFinalizers();
        // FileInfo resolves this relative path against the current working directory, not the
        // executable's folder.
        XmlConfigurator.Configure(new FileInfo(config_file));
      }
      catch (System.Exception exc)
      {
        throw exc;
      }
    }

    public static void AttachAppender(IAppender appender)
    {
      ((Hierarchy)LogManager.GetRepository()).Root.AddAppender(appender);
    }
  }
}
