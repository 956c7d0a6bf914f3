using System;

namespace BXMWData
{
    /// <summary>
    /// One serial or batch line of a job product or material.
    /// </summary>
    [Serializable]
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
