/*
 * Declares the callbacks a by-products screen raises: load, unload and timeout, product scans and
 * focus changes, adding or updating a quantity for the selected item, serial or batch entry, and
 * done or cancel.
 */
namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the by-products screen.
    /// </summary>
    public interface IByProductsEvents
    {
        void OnAddSelectedItem(decimal quantity);
        void OnCancelPressed();
        void OnDonePressed();
        void OnFocusedProductChanged(BXMWData.JobProduct product);
        void OnLoad();
        void OnSerialBatchPressed();
        void OnTextProductScanned(string productCode);
        void OnTimeOut();
        void OnUnload();
        void OnUpdateSelectedItem(decimal quantity);
    }
}
