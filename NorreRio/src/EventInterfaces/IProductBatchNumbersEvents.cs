/*
 * Lists the handlers the product batch numbers screen calls on its presenter, covering lifecycle,
 * scanned batch numbers, adding, updating, deleting and autopicking batch lines, and selecting a
 * JobSerialBatch.
 */
using BXMWData;

namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the product batch numbers screen.
    /// </summary>
    public interface IProductBatchNumbersEvents
    {
        void OnLoad();
        void OnUnload();
        void OnTimeOut();
        void OnBatchNumberScanned(string batchNumber);
        void OnAddPressed(decimal quantity);
        void OnUpdatePressed(decimal quantity);
        void OnAutopickPressed();
        void OnDonePressed();
        void OnSetSelectedItem(JobSerialBatch item);
        void OnCancelPressed();
        void OnDeletePressed();
        void OnUpdateBatchQty(int button);
    }
}
