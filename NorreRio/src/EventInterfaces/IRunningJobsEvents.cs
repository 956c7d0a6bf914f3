/*
 * Lists the calls a handler receives for load, unload, activation, timeout and logout, for a
 * resource ID scanned or selected, and for starting, stopping or breaking the selected job.
 */
namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the running jobs screen.
    /// </summary>
    public interface IRunningJobsEvents
    {
        void OnLoad();
        void OnUnload();
        void OnTimeOut();
        void OnLogout();
        void OnActivate();
        void OnResourceIDScanned(string resourceID);
        void OnResourceSelect(string resourceID);
        void OnStartClick();
        void OnStopSelectedJob();
        void OnBreakSelectedJob();
    }
}
