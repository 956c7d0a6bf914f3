/*
 * Lists the handlers the materials screen calls on its presenter: lifecycle, timeout, button
 * presses, focus changes and scanned text, with quantities passed from the screen as decimal.
 */
using BXMWData;

namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the materials screen.
    /// </summary>
    public interface IMaterialsEvents
    {
        void OnLoad();
        void OnActivate();
        void OnUnload();
        void OnTimeOut();
        void OnAddSelectedItem(decimal quantity);
        void OnUpdateSelectedItem(decimal quantity);
        void OnFocusedMaterialChanged(JobMaterial material);
        void OnCancelPressed();
        void OnSerialBatchPressed();
        void OnDonePressed();
        void OnItemCFLClicked();
        void OnTextItemScanned(string itemCodeOrBarcode);
    }
}
