// Stand-in for the Service Broker client library: the broker's admin object, published as
// "BrokerAdmin" beside the databases.
using System.Collections.Generic;
using BxServiceBroker.Admin.Data;

namespace BxServiceClientLib
{
    public interface IBrokerAdmin
    {
        string GetServerName();
        List<BrokerDatabaseEntry> GetDatabaseEntries();
    }
}
