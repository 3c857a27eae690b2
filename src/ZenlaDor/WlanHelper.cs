using System;
using System.Collections.Generic;
using System.Linq;
using ManagedWifi;

namespace ZenlaDor
{
    /// <summary>
    /// One access point seen by a scan. A class, so the survey form can average its rssi in place.
    /// </summary>
    public class WlanAP
    {
        public string ssid;
        public string bssid;
        public int rssi;
        public uint Channel;
        public uint CenterFreq;
    }

    /// <summary>
    /// The wireless adapters of this machine and their scans. Each scan hands its access points to
    /// every task added with AddScanTask.
    /// </summary>
    public static class WlanHelper
    {
        public static Dictionary<string, WlanInterface> items;
        private static WlanInterface current;
        private static readonly List<Action<List<WlanAP>>> tasks = new List<Action<List<WlanAP>>>();

        static WlanHelper()
        {
            var interfaces = new WlanClient().Interfaces;
            if (interfaces.Length > 0)
                items = interfaces.ToDictionary(i => i.InterfaceName);
        }

        public static void SelectInterface(string name)
        {
            current = null;
            if (items != null)
                items.TryGetValue(name, out current);
        }

        public static void AddScanTask(Action<List<WlanAP>> task)
        {
            tasks.Add(task);
        }

        public static bool ScanNetworks()
        {
            if (current == null)
                return false;
            var list = current.Scan().Select(b => new WlanAP
            {
                ssid = b.Ssid,
                bssid = b.Bssid,
                rssi = b.Rssi,
                CenterFreq = (uint)b.FrequencyMHz,
                Channel = (uint)(b.FrequencyMHz == 2484 ? 14 : b.FrequencyMHz < 5000 ? (b.FrequencyMHz - 2407) / 5 : (b.FrequencyMHz - 5000) / 5)
            }).ToList();
            foreach (var task in tasks.ToArray())
                task(list);
            return true;
        }
    }
}
