using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using App.Logging;
using log4net;

namespace ZenlaDor
{
    /// <summary>
    /// One LiveServiceClient per gate, the poll's cancel token, and the link to the location
    /// engine: each command goes over its own local connection and its reply is kept under key.
    /// </summary>
    public static class LiveServiceHelper
    {
        private static readonly ILog log = LogConfigurator.CreateLogger(typeof(LiveServiceHelper));
        /// <summary>
        /// Keyed by gate row, so the same row gets the same client until Reset.
        /// </summary>
        private static readonly Dictionary<ProjectDataSet.GaldaviaGateRow, LiveServiceClient> clients = new Dictionary<ProjectDataSet.GaldaviaGateRow, LiveServiceClient>();

        /// <summary>
        /// Guarded by locking the dictionary itself; readers have to take the same lock.
        /// </summary>
        public static Dictionary<string, string> responseContent = new Dictionary<string, string>();
        public static bool NeedToSyncProject;
        public static bool NeedToResetProject;
        public static uint UpdateIntervalMillis = 5000;
        public static CancellationTokenSource LiveCancelTokenSource = new CancellationTokenSource();
        public static event Action RogueChanged;

        public static LiveServiceClient GetClient(ProjectDataSet.GaldaviaGateRow fg)
        {
            // Taking the lock stops two concurrent callers from creating separate clients for one
            // gate.
            lock (clients)
            {
                LiveServiceClient c;
                if (!clients.TryGetValue(fg, out c))
                    clients[fg] = c = new LiveServiceClient(fg.fortigate_id.ToString(), fg);
                return c;
            }
        }

        public static void Reset()
        {
            // A project loaded afterwards gets fresh clients for its gate rows.
            lock (clients) clients.Clear();
        }

        public static void Stop()
        {
            // A cancelled source stays cancelled, so ResetCancelToken must run before polling can
            // start again.
            LiveCancelTokenSource.Cancel();
        }

        public static void ResetCancelToken()
        {
            LiveCancelTokenSource = new CancellationTokenSource();
        }

        /// <summary>Waits, polling every sleepMillis, until the client (all clients if null) has finished or timeoutMillis passed.</summary>
        public static void WaitUntilFinish(LiveServiceClient client, int sleepMillis, int timeoutMillis)
        {
            // Returns quietly on timeout as well as on completion. For example, 10000 ms with 300
            // ms sleeps checks about 33 times.
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMillis);
            while (DateTime.Now < end)
            {
                lock (clients)
                    if ((client == null ? clients.Values.ToList() : new List<LiveServiceClient> { client }).All(c => c.IsFinish))
                        return;
                Thread.Sleep(sleepMillis);
            }
        }

        public static void LoopbackProcess(string cmd, string key)
        {
            string reply = "";
            try
            {
                using (var tcp = new TcpClient(Properties.Settings.Default.live_engine_address, Properties.Settings.Default.live_engine_port))
                {
                    tcp.ReceiveTimeout = 10000;
                    var stream = tcp.GetStream();
                    byte[] data = Encoding.ASCII.GetBytes(cmd);
                    stream.Write(data, 0, data.Length);
                    // Half-closing the send side marks the command as complete. ReadToEnd then
                    // returns once the engine closes its side, or fails after the 10 s receive
                    // timeout.
                    tcp.Client.Shutdown(SocketShutdown.Send);
                    reply = new StreamReader(stream, Encoding.ASCII).ReadToEnd();
                }
            }
            catch (Exception e)
            {
                // Failures are only logged, and reply stays empty.
                log.Debug("Location engine: " + e.Message);
            }

            // An empty key sends the command without keeping a reply. Otherwise even a failed call
            // stores "" under key.
            if (key != "")
                lock (responseContent) responseContent[key] = reply;
        }
    }
}
