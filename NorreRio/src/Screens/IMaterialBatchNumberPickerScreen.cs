/*
 * Batch picker for one job material. A caller binds the available batch numbers next to the
 * batches already assigned and shows selected versus total decimal quantity with its unit. It can
 * also clear or focus the batch-number and quantity inputs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface IMaterialBatchNumberPickerScreen : IBXMWScreenBase
    {
        void UpdateQuantityFields(decimal selectedQuantity, decimal totalQuantity, string uom);
        void SetListDataSource(List<SerialBatchNumber> dataSource, List<JobSerialBatch> materialBatches);
        void SetInformationTextBoxes(JobMaterial material);
        void DisableControlsInViewMode();
        void SelectSerialBatchItem(SerialBatchNumber item);
        void ClearBatchNumberField();
        void FocusOnBatchNumberField();
        void ClearBatchQuantityField();
        void FocusOnBatchQuantityField();
        void CloseScreen();
    }
}
