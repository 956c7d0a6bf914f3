// Stand-in for the Service Broker client library: finds brokers by asking the addresses named in
// the environment variable BX_DISCOVERY_ADDRESSES or the appSettings key DiscoveryAddresses
// (separated by ';' or ','; e.g. "localhost:9870;otherhost:9870"), by default this machine.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;

namespace BxServiceClientLib
{
    public class DiscoveryClient
    {
        public class ServerInfo
        {
            public string Hostname { get; set; }
            public string Address { get; set; }
            public string ServerName { get; set; }
        }

        /// <summary>
        /// The brokers that answer within a few seconds, each with its address as the program's
        /// server address setting takes it (tcp://host:port/).
        /// </summary>
        public List<ServerInfo> DiscoverServers()
        {
            string setting = Environment.GetEnvironmentVariable("BX_DISCOVERY_ADDRESSES");
            if (string.IsNullOrEmpty(setting)) setting = ConfigurationManager.AppSettings["DiscoveryAddresses"];
            if (string.IsNullOrEmpty(setting)) setting = "localhost:9870";

            // Each address is asked on a thread of its own, so that a busy thread pool delays no answer.
            var asks = setting.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Trim())
                .Select(a => (a.StartsWith("tcp://") ? a : "tcp://" + a).TrimEnd('/') + "/")
                .Select(url => new ServerInfo { Hostname = url, Address = url })
                .Select(info => new { Info = info, Thread = new Thread(() =>
                {
                    try { info.ServerName = RemotingClient.GetAdmin(new Uri(info.Address)).GetServerName(); }
                    catch (Exception) { } // no broker at that address
                }) { IsBackground = true } })
                .ToList();
            asks.ForEach(ask => ask.Thread.Start());
            var servers = new List<ServerInfo>();
            foreach (var ask in asks)
                if (ask.Thread.Join(TimeSpan.FromSeconds(5)) && ask.Info.ServerName != null) servers.Add(ask.Info);
            return servers;
        }
    }
}
