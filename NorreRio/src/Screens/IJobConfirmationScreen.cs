/*
 * The job confirmation summary, which also receives message-box answers. One call passes the job,
 * completed and resource quantities with their units, and counts of serials, batches, by-products
 * and materials. Later calls hide the sections that don't apply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface IJobConfirmationScreen : IBXMWScreenBase, IMessageBoxParent
    {
        void SetCaption(string captionID);
        void DisableControlsInViewMode();
        void SetInformationTextBoxes(Job job, decimal completedQuantity, decimal resourceQuantity, string productUoM, string resourceUoM, int serialNumbersCount, int batchNumbersCount, int byProductsCount, int materialsCount);
        void HideProductField();
        void HideMaterialsField();
        void HideSerialBatchField();
        void HideByProductsField();
        void CloseScreen();
        void ClearEmployeeOnLogout();
    }
}
