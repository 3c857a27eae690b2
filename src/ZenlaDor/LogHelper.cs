using System;
using log4net;
using App.Logging;

namespace ZenlaDor
{
    /// <summary>The older name of App.Logging.LogConfigurator.</summary>
    static class LogHelper
    {
        /// <summary>
        /// Both methods only forward, so their behaviour always matches LogConfigurator.
        /// </summary>
        public static void InitializeLog() => LogConfigurator.ConfigureLogging();
        public static ILog GetLogger(Type t) => LogConfigurator.CreateLogger(t);
    }
}
