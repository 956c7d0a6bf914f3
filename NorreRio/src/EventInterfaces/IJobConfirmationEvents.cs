/*
 * Lifecycle, timeout and button callbacks that a job-confirmation screen raises to its handler.
 */
namespace NorreRio.EventInterfaces
{
    public interface IJobConfirmationEvents
    {
        void OnCancelPressed();
        void OnDonePressed();
        void OnLoad();
        void OnStartJobPart(int button);
        void OnTimeOut();
        void OnUnload();
    }
}
