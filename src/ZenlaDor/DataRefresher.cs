using System;
using Dynamic.CallSites;
using ZenlaDor;

namespace DataRefresher
{
    /// <summary>
    /// The windows' broadcasts after an edit, a load or a close, carried to CallSiteHost's handler
    /// lists and the undo history.
    /// </summary>
    static class Broadcaster
    {
        public static event Action StopRequested;

        public static void Refresh() => CallSiteHost.NotifyRefresh();
        public static void RefreshViews() => Refresh();
        public static void Redraw() => Refresh();
        public static void NotifyChanged() => Refresh();
        public static void NotifyProjectChanged() => Refresh();
        public static void GetNewCanvas() => Refresh();
        public static void Prioritize() => Refresh();

        /// <summary>Regions or gates changed: views refresh and the live service restarts on them.</summary>
        public static void NotifyProjectModified()
        {
            Refresh();
            StopRequested?.Invoke();
        }

        public static void ClearAll() => ProjectStateHelper.Reset();
        public static void RaiseAll() => CallSiteHost.NotifyProjectLoaded();
    }
}
