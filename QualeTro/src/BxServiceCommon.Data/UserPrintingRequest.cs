using System;
using System.Collections.Generic;

namespace BxServiceCommon.Data
{
    /// <summary>
    /// A print to make on the server: the name of its layout and the values it prints.
    /// </summary>
    [Serializable]
    public class UserPrintingRequest
    {
        public string PrintName { get; set; }
        public List<UserQueryNamedParameter> Parameters { get; set; }
    }
}
