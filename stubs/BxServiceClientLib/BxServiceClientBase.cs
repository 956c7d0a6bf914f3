using System;
using System.Collections.Generic;

namespace BxServiceClientLib
{
    public class BxServiceClientBase
    {
        // Types of the last three parameters are unknown; the one caller (FormConfiguration.cs:344-345) passes null.
        public BxServiceClientBase(Uri uri, string a, string b, string c, string d, string language, object x, object y, object z) { }
        public IEnumerable<BxServiceBroker.Admin.Data.BrokerDatabaseEntry> GetDatabaseEntries() { return null; }
    }
}
