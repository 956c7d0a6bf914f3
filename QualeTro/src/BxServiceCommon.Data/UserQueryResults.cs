using System;
using System.Collections.Generic;

namespace BxServiceCommon.Data
{
    /// <summary>
    /// The answer of a user query: a result type (a name of CustomizationEventResultType), a
    /// message, and the values it gives (for a list's internal events).
    /// </summary>
    [Serializable]
    public class UserQueryResults
    {
        public string ResultType { get; set; }
        public string Message { get; set; }
        public List<string> Values { get; set; }
    }
}
