using System;

namespace BxServiceCommon.Data
{
    /// <summary>
    /// A field that customization adds to a screen (or to the extra data screen of a list, when
    /// DataRepeater names the list), with its default value, shown on the tab FolderName.
    /// </summary>
    [Serializable]
    public class CustomScreenField
    {
        public bool Visible { get; set; }
        public string DataRepeater { get; set; }
        public string FieldName { get; set; }
        public object DefaultValue { get; set; }
        /// <summary>
        /// Null means the "General" tab.
        /// </summary>
        public string FolderName { get; set; }
    }
}
