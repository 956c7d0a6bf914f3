// Stand-in for the Service Broker client library: one database the broker serves.
using System;

namespace BxServiceBroker.Admin.Data
{
    [Serializable]
    public class BrokerDatabaseEntry
    {
        public string CompanyName { get; set; }
        public string DatabaseName { get; set; }
    }
}
