using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BxServiceCommon.Data
{
    public class CustomScreenField
    {
        public bool Visible { get; set; }
        public string DataRepeater { get; set; }
        public string FieldName { get; set; }
        public object DefaultValue { get; set; }
        public string FolderName { get; set; }   // null means "General"
    }
}
