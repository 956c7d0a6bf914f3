using System;
using System.Collections.Generic;

namespace BXMWData
{
    /// <summary>
    /// The custom field values saved with a job: names and values, added pairwise.
    /// </summary>
    [Serializable]
    public class JobUserFields
    {
        public List<string> Names { get; set; } = new List<string>();
        public List<object> Values { get; set; } = new List<object>();
    }
}
