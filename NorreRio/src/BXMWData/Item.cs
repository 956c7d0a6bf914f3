using System;
using System.Collections.Generic;

namespace BXMWData
{
    /// <summary>
    /// An item: a material to consume or a fixed asset to work on.
    /// </summary>
    [Serializable]
    public class Item
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string UoM { get; set; }
        public bool IsBatch { get; set; }
        public bool IsSerial { get; set; }
        public string DefaultWarehouseCode { get; set; }
        public List<string> Barcodes { get; set; }
        public string UICode { get { return Code; } }
        public string UIName { get { return Name; } }
    }
}
