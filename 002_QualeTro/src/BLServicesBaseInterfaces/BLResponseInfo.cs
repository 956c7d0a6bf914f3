using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BLServicesBaseInterfaces
{
    // Used by 002 (UIConnectorBase.cs:143-146, 221-223).
    public class BLResponseInfo
    {
        public string ErrorCode { get; set; }   // only concatenated; any type works
        public string ErrorText { get; set; }
    }
}
