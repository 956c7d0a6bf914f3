using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BxServiceCommon.Data;

namespace AppLogicBaseCustomization
{
    public class PageCustomizationInfo
    {
        public List<CustomScreenField> CustomFields { get; set; }   // enumerated at CustomExternalDataScreen.cs:43
    }
}
