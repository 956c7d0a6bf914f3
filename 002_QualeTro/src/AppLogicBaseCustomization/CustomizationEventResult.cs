using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BxServiceCommon.Data;

namespace AppLogicBaseCustomization
{
    public class CustomizationEventResult
    {
        public CustomizationEventResultType ResultType { get; set; }
        public string Message { get; set; }
    }
}
