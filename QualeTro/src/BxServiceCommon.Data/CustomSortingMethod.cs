using System;

namespace BxServiceCommon.Data
{
    /// <summary>
    /// A sorting method that customization offers for a list (DataRepeater names the list): up to
    /// four fields, in ascending or descending order.
    /// </summary>
    [Serializable]
    public class CustomSortingMethod
    {
        public string DataRepeater { get; set; }
        public string Field1 { get; set; }
        public string Field2 { get; set; }
        public string Field3 { get; set; }
        public string Field4 { get; set; }
        public bool IsAscending { get; set; }
        public string Description { get; set; }
    }
}
