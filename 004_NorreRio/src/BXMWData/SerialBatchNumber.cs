using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BXMWData
{
    public class SerialBatchNumber
    {
        public string Number { get; set; }
        public decimal SelectedQuantity { get; set; }
        public decimal AvailableQuantity { get; set; }
        public string Warehouse { get; set; }
        public int SystemSerial { get; set; }
    }
}
