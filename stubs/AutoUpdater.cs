// Stands in for AutoUpdater.NET (AutoUpdaterDotNET): Start asks the update address in the background and
// shows nothing, whether or not a server answers.
using System;
using System.Net;
using System.Threading;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        public static void Start(string appCastUrl, bool userAsked)
        {
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try { using (var w = new WebClient()) w.DownloadString(appCastUrl); }
                catch (Exception) { }
            });
        }
    }
}
