using System;

namespace BLServicesBaseInterfaces
{
    /// <summary>
    /// The code and text of an error the server reports.
    /// </summary>
    [Serializable]
    public class BLResponseInfo
    {
        public string ErrorCode { get; set; }
        public string ErrorText { get; set; }
    }
}
