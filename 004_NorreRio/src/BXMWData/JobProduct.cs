using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BXMWData
{
    public class JobProduct
    {
        public string ProductCode { get; set; }
        public decimal PlannedQuantity { get; set; }
        public decimal CompletedQuantity { get; set; }
        public bool IsSerial { get; set; }
        public bool IsBatch { get; set; }
        public string InventoryUoM { get; set; }
        public string Warehouse { get; set; }
        public List<string> Barcodes { get; set; }
        public List<JobSerialBatch> SerialBatchNumbers { get; set; }
    }
}
