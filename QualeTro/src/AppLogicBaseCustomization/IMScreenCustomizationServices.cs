using System.Collections.Generic;

namespace AppLogicBaseCustomization
{
    /// <summary>
    /// A customizable screen: its ID, the setup of its customization and its field values keyed by
    /// control name.
    /// </summary>
    public interface IMScreenCustomizationServices
    {
        string Id { get; }
        void SetupCustomization(PageCustomizationInfo info, IMScreenCustomizationEvents events);
        Dictionary<string, object> Customization_GetFieldValues();
    }
}
