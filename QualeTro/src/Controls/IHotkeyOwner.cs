/*
 * Exposes a control's hotkey and lets it click itself when that key is pressed.
 */
using System;
using System.Windows.Forms;

namespace QualeTro.Controls
{
    public interface IHotkeyOwner
    {
        Keys HotKey { get; }

        Boolean PerformClickIfHotKeyPressed(Keys key);
    }
}
