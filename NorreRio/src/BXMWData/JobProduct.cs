using System;
using System.Collections.Generic;

namespace BXMWData
{
    /// <summary>
    /// A product of a job (main product or by-product), with its serial or batch lines.
    /// </summary>
    [Serializable]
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
        public List<JobSerialBatch> SerialBatchNumbers { get; set; } = new List<JobSerialBatch>();
    }
}
