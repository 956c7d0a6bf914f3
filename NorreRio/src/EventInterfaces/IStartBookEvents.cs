namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the start booking screen (simple work-time mode).
    /// </summary>
    public interface IStartBookEvents
    {
        void OnLoad();
        void OnUnload();
        void OnTimeOut();
        void OnLogout();
        void OnResourceIDScanned(string operationID);
        void OnAssetCFLClicked();
        void OnAssetCodeScanned(string assetCode);
        void OnResourceCFLClicked();
        void OnBookHoursPressed();
    }
}
