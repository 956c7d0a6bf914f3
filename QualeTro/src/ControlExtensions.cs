/*
 * Runs an action on a WinForms control's owning thread, marshalling it through a blocking Invoke
 * only when called from another thread.
 */
using System;
using System.Windows.Forms;

namespace QualeTro
{
    // This class contains control's extension code.
    static class ControlExtensions
    {
        public static void InvokeIfRequired<T>(this T c, Action<T> action) where T : Control
        {
            if (c.InvokeRequired)
            {
                c.Invoke(new Action(() => action(c)));
            }
            else
            {
                action(c);
            }
        }
    }
}
