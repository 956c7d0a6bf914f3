/*
 * Lists the handlers the start job screen calls: lifecycle, logout, scanned resource and asset
 * codes, setup or job start, and the two chooser buttons.
 */
namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the start job screen.
    /// </summary>
    public interface IStartJobEvents
    {
        void OnLoad();
        void OnUnload();
        void OnTimeOut();
        void OnLogout();
        void OnResourceIDScanned(string operationID);
        void OnStartSetupPressed();
        void OnStartJobPressed();
        void OnAssetCFLClicked();
        void OnAssetCodeScanned(string assetCode);
        void OnResourceCFLClicked();
    }
}
