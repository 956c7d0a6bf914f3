using System;
using System.Collections.Generic;

using BxServiceCommon.Data;

namespace AppLogicBaseCustomization
{
    /// <summary>
    /// The customization of one page (screen): its custom fields, the events that run a user
    /// query of the same name, and the custom sorting methods of its lists.
    /// </summary>
    [Serializable]
    public class PageCustomizationInfo
    {
        public string PageID { get; set; }
        public List<CustomScreenField> CustomFields { get; set; }
        public List<string> Events { get; set; }
        public List<CustomSortingMethod> SortingMethods { get; set; }
    }
}
