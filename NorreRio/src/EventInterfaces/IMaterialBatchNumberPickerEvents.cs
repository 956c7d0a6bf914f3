/*
 * Declares the callbacks of a batch number picker: load, unload and timeout, scanning or selecting
 * a batch number, adding or updating its quantity, and processing the chosen numbers or
 * cancelling.
 */
using NorreRio.Screens;
using BXMWData;

namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the material batch number picker.
    /// </summary>
    public interface IMaterialBatchNumberPickerEvents
    {
        void OnAddQuantity(decimal quantity);
        void OnBatchNumberScanned(string batchNumber);
        void OnLoad();
        void OnProcessSelectedNumbers();
        /// <summary>
        /// Receives the picked SerialBatchNumber entry itself, while OnBatchNumberScanned gets only
        /// the scanned text.
        /// </summary>
        void OnSelectBatchNumber(SerialBatchNumber serialBatchItem);
        void OnTimeOut();
        void OnUnload();
        void OnUpdateQuantity(decimal quantity);
        void OnCancelPressed();
    }
}
