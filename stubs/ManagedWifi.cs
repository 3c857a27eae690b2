// Stand-in for the ManagedWifi wireless adapter library. The adapter is a device: here one
// adapter is offered when the environment variable ZENLADOR_SCAN_FILE names a scan file, and each
// scan returns the next block of that file (blocks are separated by blank lines; each line is
// "ssid,bssid,rssi,frequencyMHz"), so a survey computes from given input.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace ManagedWifi
{
    public class WlanBssEntry
    {
        public string Ssid;
        public string Bssid;
        public int Rssi;
        public int FrequencyMHz;
    }

    public class WlanInterface
    {
        private readonly string path;
        private int block;

        public WlanInterface(string path)
        {
            this.path = path;
        }

        public string InterfaceName
        {
            get { return Path.GetFileName(path); }
        }

        public WlanBssEntry[] Scan()
        {
            Thread.Sleep(100);
            var blocks = File.ReadAllText(path).Replace("\r", "").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (blocks.Length == 0)
                return new WlanBssEntry[0];
            var lines = blocks[block++ % blocks.Length].Split('\n').Where(l => l.Trim().Length > 0);
            return lines.Select(l => l.Split(',')).Select(f => new WlanBssEntry
            {
                Ssid = f[0].Trim(),
                Bssid = f[1].Trim(),
                Rssi = int.Parse(f[2].Trim()),
                FrequencyMHz = int.Parse(f[3].Trim())
            }).ToArray();
        }
    }

    public class WlanClient
    {
        public WlanInterface[] Interfaces
        {
            get
            {
                var file = Environment.GetEnvironmentVariable("ZENLADOR_SCAN_FILE");
                return string.IsNullOrEmpty(file) || !File.Exists(file) ? new WlanInterface[0] : new[] { new WlanInterface(file) };
            }
        }
    }
}
