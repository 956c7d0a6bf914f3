/*
 * Contracts for customisable controls: a field with a name, label and value, and a control that
 * lists its custom event names, holds a handler delegate and can be clicked from code. The handler
 * receives the sender, the event name and the target screen's customisation services, and returns
 * a bool.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BxServiceCommon.Data;

using QualeTro.Controls;
using QualeTro.Utilities;

namespace QualeTro
{
    public delegate bool CustomEventHandlerDelegate(object sender, string eventName, AppLogicBaseCustomization.IMScreenCustomizationServices targetScreen);
    public delegate List<string> CustomInternalDataEventHandlerDelegate(BxDataRepeater sender, string controlAndEventName);

    public interface ICustomControlField
    {
        string CustomFieldName { get; }
        string CustomLabel { get; set; }
        object CustomValue { get; set; }
        bool IsCustomControl { get; set; }

    }

    public interface ICustomControlEvent
    {
        CustomEventHandlerDelegate CustomEventHandler { get; set; }

        List<String> ListCustomEvents();

        void CustomClick();
    }
}
