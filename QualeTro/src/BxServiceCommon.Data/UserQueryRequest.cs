using System;
using System.Collections.Generic;

namespace BxServiceCommon.Data
{
    /// <summary>
    /// A user query to run on the server: its name (the screen's prefix and the query's name) and
    /// the values it may use (the screen's fields and the exposed values of the application).
    /// </summary>
    [Serializable]
    public class UserQueryRequest
    {
        public string QueryName { get; set; }
        public List<UserQueryNamedParameter> Parameters { get; set; }

        /// <summary>
        /// The value of the named parameter, or null when the request has none.
        /// </summary>
        public string GetValue(string name)
        {
            if (Parameters == null) return null;
            UserQueryNamedParameter parameter = Parameters.Find(p => p.Name == name);
            return parameter == null ? null : parameter.Value;
        }
    }
}
