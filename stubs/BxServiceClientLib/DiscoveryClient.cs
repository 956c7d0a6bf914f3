// Stand-in for the Service Broker client library: finds brokers by asking the addresses named in
// the environment variable BX_DISCOVERY_ADDRESSES or the appSettings key DiscoveryAddresses
// (separated by ';' or ','; e.g. "localhost:9870;otherhost:9870"), by default this machine.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;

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

            var asks = setting.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Trim())
                .Select(a => (a.StartsWith("tcp://") ? a : "tcp://" + a).TrimEnd('/') + "/")
                .Select(url => Task.Run(() => new ServerInfo { Hostname = url, Address = url, ServerName = RemotingClient.GetAdmin(new Uri(url)).GetServerName() }))
                .ToList();
            var servers = new List<ServerInfo>();
            foreach (var ask in asks)
            {
                try
                {
                    if (ask.Wait(TimeSpan.FromSeconds(5))) servers.Add(ask.Result);
                }
                catch (AggregateException)
                {
                    // no broker at that address
                }
            }
            return servers;
        }
    }
}
