using System;
using System.Collections.Generic;

using AppLogicBaseCustomization;

namespace BxServiceCommon.Data
{
    /// <summary>
    /// The customization the server holds for an application: one entry per customized page.
    /// </summary>
    [Serializable]
    public class CustomizationData
    {
        public string ApplicationName { get; set; }
        public List<PageCustomizationInfo> Pages { get; set; }
    }
}
