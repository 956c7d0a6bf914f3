using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BXMWData
{
    public class JobSerialBatch
    {
        public string SerialBatchNumber { get; set; }
        public decimal Quantity { get; set; }
        public bool IsNew { get; set; }
        public bool IsSerial { get; set; }
        public bool IsBatch { get; set; }
        public int SystemSerial { get; set; }
    }
}
