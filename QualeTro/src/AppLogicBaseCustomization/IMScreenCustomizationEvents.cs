using System;
using System.Collections.Generic;

namespace AppLogicBaseCustomization
{
    /// <summary>
    /// The events object of a customizable screen: the values it exposes to user queries and the
    /// customization events it runs.
    /// </summary>
    public interface IMScreenCustomizationEvents
    {
        Dictionary<string, object> ProtectedFields { get; set; }
        Dictionary<string, object> Customization_GetALObjectValues(string screenID);
        bool Customization_Event(string screenID, string eventName, IMScreenCustomizationServices targetScreen, Action innerDelegate = null);
        List<string> Customization_InternalDataRepeaterEvent(string screenID, string eventName);
    }
}
