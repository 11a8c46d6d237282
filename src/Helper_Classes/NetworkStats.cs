using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Traffic counters of this machine's busiest active network interface. Default is a shared
    /// snapshot, taken again when it is more than a second old, so the values read one after the
    /// other for one report come from the same moment. When no interface can be read every value
    /// is zero.
    /// </summary>
    public class NetworkStats
    {
        private static NetworkStats snapshot;
        private static readonly object padlock = new object();

        public static NetworkStats Default
        {
            get
            {
                lock (padlock)
                {
                    if (snapshot == null || (DateTime.Now - snapshot.TimeStamp).TotalSeconds > 1)
                        snapshot = Read();
                    return snapshot;
                }
            }
        }

        public DateTime TimeStamp { get; private set; }
        /// <summary>Link speed in bits per second.</summary>
        public long Speed { get; private set; }
        public long PacketsReceived { get; private set; }
        public long PacketsSent { get; private set; }
        /// <summary>Bytes received since the interface came up.</summary>
        public long Download { get; private set; }
        /// <summary>Bytes sent since the interface came up.</summary>
        public long Upload { get; private set; }

        private static NetworkStats Read()
        {
            NetworkStats stats = new NetworkStats { TimeStamp = DateTime.Now };
            try
            {
                var nic = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .OrderByDescending(n => n.GetIPv4Statistics().BytesReceived)
                    .FirstOrDefault();
                if (nic != null)
                {
                    IPv4InterfaceStatistics s = nic.GetIPv4Statistics();
                    stats.Speed = nic.Speed;
                    stats.PacketsReceived = s.UnicastPacketsReceived + s.NonUnicastPacketsReceived;
                    stats.PacketsSent = s.UnicastPacketsSent + s.NonUnicastPacketsSent;
                    stats.Download = s.BytesReceived;
                    stats.Upload = s.BytesSent;
                }
            }
            catch { }
            return stats;
        }
    }
}
