// Stand-in for the Service Broker: its admin object (server name and database list).
using System;
using System.Collections.Generic;
using BxServiceBroker.Admin.Data;
using BxServiceClientLib;

namespace ServiceBroker
{
    public class BrokerAdmin : MarshalByRefObject, IBrokerAdmin
    {
        private readonly string serverName;
        private readonly List<BrokerDatabaseEntry> databases;

        public BrokerAdmin(string serverName, List<BrokerDatabaseEntry> databases)
        {
            this.serverName = serverName;
            this.databases = databases;
        }

        public string GetServerName() { return serverName; }
        public List<BrokerDatabaseEntry> GetDatabaseEntries() { return databases; }

        // Published objects live as long as the broker, not for a lease.
        public override object InitializeLifetimeService() { return null; }
    }
}
