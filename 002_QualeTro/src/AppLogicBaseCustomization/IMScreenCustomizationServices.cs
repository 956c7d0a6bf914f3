using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BxServiceCommon.Data;

namespace AppLogicBaseCustomization
{
    public interface IMScreenCustomizationServices
    {
        string Id { get; }
        void SetupCustomization(PageCustomizationInfo info, IMScreenCustomizationEvents events);
        Dictionary<string, object> Customization_GetFieldValues();
    }
}
