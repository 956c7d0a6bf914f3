using System;

namespace BxServiceCommon.Data
{
    /// <summary>
    /// The answer of a print: whether it was made, and a message for the operator.
    /// </summary>
    [Serializable]
    public class UserPrintingResults
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
