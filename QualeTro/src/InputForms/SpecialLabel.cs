/*
 * Label whose background gets a helper-drawn bar over its client area, using BackColor and
 * WhiteSmoke.
 */
using System.Drawing;
using System.Windows.Forms;
using QualeTro.Utilities;

namespace QualeTro.InputForms
{
    public class SpecialLabel : Label
    {
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
            // Runs after the base fill, so the bar is drawn on top of it.
            DrawHelper.DrawBar(pevent.Graphics, ClientRectangle, BackColor, Color.WhiteSmoke, 1, 0);
        }
    }
}
