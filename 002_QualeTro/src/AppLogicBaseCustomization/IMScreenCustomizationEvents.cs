using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BxServiceCommon.Data;

namespace AppLogicBaseCustomization
{
    public interface IMScreenCustomizationEvents
    {
        Dictionary<string, object> ProtectedFields { get; set; }
        Dictionary<string, object> Customization_GetALObjectValues(string screenID);
        bool Customization_Event(string screenID, string eventName, IMScreenCustomizationServices targetScreen, Action innerDelegate = null);
        List<string> Customization_InternalDataRepeaterEvent(string screenID, string eventName);
    }
}
