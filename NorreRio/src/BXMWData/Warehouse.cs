using System;

namespace BXMWData
{
    /// <summary>
    /// A warehouse that materials are taken from, as the warehouse chooser lists it.
    /// </summary>
    [Serializable]
    public class Warehouse
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string UICode { get { return Code; } }
        public string UIName { get { return Name; } }
    }
}
