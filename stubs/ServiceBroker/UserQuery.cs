// Stand-in for the Service Broker: the answer to a user query, given when the request's parameter
// Parameter has the value Value (any request when Parameter is empty). The first that fits answers.
using System.Collections.Generic;

namespace ServiceBroker
{
    public class UserQuery
    {
        public string Name;
        public string Parameter;
        public string Value;
        /// <summary>A CustomizationEventResultType name.</summary>
        public string ResultType;
        public string Message;
        public List<string> Values = new List<string>();
    }
}
