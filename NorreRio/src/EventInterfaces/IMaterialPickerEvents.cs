/*
 * Declares the callbacks of a material picker: load, unload and timeout, choosing a warehouse by
 * scan or chooser, selecting a material, and adding by item code or cancelling.
 */
using NorreRio.Screens;
using BXMWData;

namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the material picker screen.
    /// </summary>
    public interface IMaterialPickerEvents
    {
        void OnLoad();
        void OnTimeOut();
        void OnUnload();
        void OnTextWarehouseScanned(string whCode);
        void OnWarehouseCFLClicked();
        void OnCancelPressed();
        /// <summary>
        /// Takes only an item code string, while OnMaterialSelect receives the Item object.
        /// </summary>
        void OnAddPressed(string itemCode);
        void OnMaterialSelect(BXMWData.Item material);
    }
}
