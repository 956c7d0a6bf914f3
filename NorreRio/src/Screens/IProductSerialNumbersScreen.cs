/*
 * Serial-number entry for the produced item, which also answers message boxes. Rows are bound once
 * and then added or removed one at a time, quantities are integer counts, and the single
 * serial-number input can be cleared or focused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface IProductSerialNumbersScreen : IBXMWScreenBase, IMessageBoxParent
    {
        void DisableControlsInViewMode();
        void SetListDataSource(List<JobSerialBatch> serials);
        void SetInformationTextBoxes(Job job);
        void SelectSerialBatchItem(JobSerialBatch item);
        void AddSerialNumberItem(JobSerialBatch item);
        void RemoveSerialNumberItem(JobSerialBatch item);
        void UpdateQuantityFields(int selectedCount, int totalQuantity, string uom);
        void ClearSerialNumberField();
        void FocusOnSerialNumberField();
        void CloseScreen();
    }
}
