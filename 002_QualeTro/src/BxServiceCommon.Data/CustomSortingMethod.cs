using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BxServiceCommon.Data
{
    public class CustomSortingMethod
    {
        public string Field1 { get; set; }
        public string Field2 { get; set; }
        public string Field3 { get; set; }
        public string Field4 { get; set; }
        public bool IsAscending { get; set; }
        public string Description { get; set; }
    }
}
