/*
 * Serial-number picker for one job material. Unlike the batch picker, its quantities are whole
 * counts and it has a single serial-number input to clear or focus, plus view-only locking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface IMaterialSerialNumberPickerScreen : IBXMWScreenBase
    {
        void UpdateQuantityFields(int selectedQuantity, int totalQuantity, string uom);
        void DisableControlsInViewMode();
        void SetListDataSource(List<SerialBatchNumber> serialItems);
        void SetInformationTextBoxes(JobMaterial currentMaterial);
        void SelectSerialBatchItem(SerialBatchNumber item);
        void ClearSerialNumberField();
        void FocusOnSerialNumberField();
        void CloseScreen();
    }
}
