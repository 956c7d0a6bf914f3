using System;
using System.Collections.Generic;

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
        public List<ServerInfo> DiscoverServers() { return null; }
    }
}
