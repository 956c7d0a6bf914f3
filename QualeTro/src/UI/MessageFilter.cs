using System.Windows.Forms;

namespace QualeTro.UI
{
    /// <summary>
    /// Sees every message of the application before it is dispatched, and restarts MainForm's idle
    /// timer on any key press, mouse click or wheel turn. It never consumes a message.
    /// </summary>
    class MessageFilter : IMessageFilter
    {
        const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104, WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204,
            WM_MBUTTONDOWN = 0x207, WM_MOUSEWHEEL = 0x20A;

        private MainForm myForm;

        public MessageFilter(MainForm form)
        {
            myForm = form;
        }

        public bool PreFilterMessage(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_KEYDOWN:
                case WM_SYSKEYDOWN:
                case WM_LBUTTONDOWN:
                case WM_RBUTTONDOWN:
                case WM_MBUTTONDOWN:
                case WM_MOUSEWHEEL:
                    // RestartIdleTimer needs a current screen.
                    if (!myForm.IsDisposed && myForm.CurrentScreen != null)
                        myForm.RestartIdleTimer();
                    break;
            }
            return false;
        }
    }
}
