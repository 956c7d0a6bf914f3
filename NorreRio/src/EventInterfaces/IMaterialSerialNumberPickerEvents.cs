using BXMWData;

namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the material serial number picker.
    /// </summary>
    public interface IMaterialSerialNumberPickerEvents
    {
        void OnLoad();
        void OnUnload();
        void OnTimeOut();
        void OnCancelPressed();
        void OnSerialNumberScanned(string serialNumber);
        void OnProcessSelectedNumbers();
        void OnSerialNumberSelect(SerialBatchNumber serialBatchItem);
        void OnDeletePressed();
    }
}
