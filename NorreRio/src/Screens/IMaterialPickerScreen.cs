using System.Collections.Generic;
using BXMWData;

namespace NorreRio.Screens
{
    /// <summary>
    /// The material picker: the items to choose from and the warehouse to take the chosen one from.
    /// A warehouse picked in the simple chooser comes back through OnItemReceivedFromChooser; the
    /// screen passes its code to IMaterialPickerEvents.OnTextWarehouseScanned.
    /// </summary>
    public interface IMaterialPickerScreen : IBXMWScreenBase, IChooserParent
    {
        void SetListDataSource(List<Item> items);
        /// <summary>
        /// Shows the accepted warehouse; null clears the field.
        /// </summary>
        void FillWarehouseField(Warehouse warehouse);
        void FocusOnWarehouseField();
        void ClearItemCodeField();
        void FocusOnItemCodeField();
    }
}
