using System;
using System.Collections.Generic;

namespace BxServiceBroker.Admin.Data
{
    public class BrokerDatabaseEntry
    {
        public string CompanyName { get; set; }
        public string DatabaseName { get; set; }
    }
}
