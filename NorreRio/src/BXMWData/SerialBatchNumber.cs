using System;

namespace BXMWData
{
    /// <summary>
    /// A serial or batch number in stock, as the pickers list it.
    /// </summary>
    [Serializable]
    public class SerialBatchNumber
    {
        public string Number { get; set; }
        public decimal SelectedQuantity { get; set; }
        public decimal AvailableQuantity { get; set; }
        public string Warehouse { get; set; }
        public int SystemSerial { get; set; }
    }
}
