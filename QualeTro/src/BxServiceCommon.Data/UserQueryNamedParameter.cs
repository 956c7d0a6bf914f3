using System;

namespace BxServiceCommon.Data
{
    /// <summary>
    /// One named value of a user query: its type name and its value as invariant text.
    /// </summary>
    [Serializable]
    public class UserQueryNamedParameter
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
    }
}
