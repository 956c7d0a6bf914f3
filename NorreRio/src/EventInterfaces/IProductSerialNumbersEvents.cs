using BXMWData;

namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the product serial numbers screen. OnUpdateSerialQty receives the pressed button's number.
    /// </summary>
    public interface IProductSerialNumbersEvents
    {
        void OnLoad();
        void OnUnload();
        void OnTimeOut();
        void OnSerialNumberScanned(string serialNumber);
        void OnSelectedSerialNumberChanged(JobSerialBatch serialItem);
        void OnDeletePressed();
        void OnDonePressed();
        void OnCancelPressed();
        void OnUpdateSerialQty(int button);
    }
}
