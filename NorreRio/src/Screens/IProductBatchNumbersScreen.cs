/*
 * Batch entry for the produced item. A caller binds JobSerialBatch rows once, then adds, refreshes
 * or removes single rows instead of rebinding. It keeps the selected versus total decimal
 * quantities and unit current, and clears or focuses the batch-number and quantity inputs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface IProductBatchNumbersScreen : IBXMWScreenBase
    {
        void DisableControlsInViewMode();
        void SetListDataSource(List<JobSerialBatch> batches);
        void SetInformationTextBoxes(Job job);
        void UpdateQuantityFields(decimal selectedQuantity, decimal totalQuantity, string uom);
        void SelectSerialBatchItem(JobSerialBatch item);
        void AddBatchNumberItem(JobSerialBatch item);
        void RefreshBatchNumberItem(JobSerialBatch item);
        void RemoveBatchNumberItem(JobSerialBatch item);
        void ClearBatchNumberField();
        void FocusOnBatchNumberField();
        void ClearBatchQuantityField();
        void FocusOnBatchQuantityField();
        void CloseScreen();
    }
}
