// Stand-in for the Service Broker client library: a client of one broker, here only for its
// database list.
using System;
using System.Collections.Generic;
using BxServiceBroker.Admin.Data;

namespace BxServiceClientLib
{
    public class BxServiceClientBase
    {
        private readonly Uri serverUri;

        // Only the address is used here; the other arguments (the one caller passes "?" and null)
        // are the credentials and options of the real library.
        public BxServiceClientBase(Uri uri, string accessToken, string serviceContext, string user, string password, string language, object x, object y, object z)
        {
            serverUri = uri;
        }

        public IEnumerable<BrokerDatabaseEntry> GetDatabaseEntries()
        {
            return RemotingClient.GetAdmin(serverUri).GetDatabaseEntries();
        }
    }
}
