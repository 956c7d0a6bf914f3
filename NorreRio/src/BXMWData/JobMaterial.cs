/*
 * Serializable line for one material of a job. The picker builds new ones with IsNew set and zero
 * planned and booked quantities.
 */
using System;
using System.Collections.Generic;

namespace BXMWData
{
    /// <summary>
    /// A material consumed by a job, with its serial or batch lines.
    /// </summary>
    [Serializable]
    public class JobMaterial
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal PlannedQuantity { get; set; }
        public decimal Quantity { get; set; }
        public bool IsNew { get; set; }
        public bool IsSerial { get; set; }
        public bool IsBatch { get; set; }
        public string InventoryUoM { get; set; }
        public string WarehouseCode { get; set; }
        /// <summary>
        /// Has no initializer, so it is null unless set. The picker assigns the item's own list, so
        /// both objects share one list instance.
        /// </summary>
        public List<string> Barcodes { get; set; }
        public List<JobSerialBatch> SerialBatchNumbers { get; set; } = new List<JobSerialBatch>();
    }
}
