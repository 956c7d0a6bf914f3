/*
 * Paints a button made only of glyphs that the Tab key skips: a Wingdings character at the default
 * font size, offset by the layout ratio, and, outside the Desktop layout, a small "F12" hint in
 * the top-right corner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTro.Controls
{
    public class InputButton : Control
    {
        public InputButton()
        {
            TabStop = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float ratio = ControlDefaults.GetLayoutRatio();
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            using (SolidBrush brush = new SolidBrush(ControlDefaults.ControlText))
            {
                using (Font enterFont = new Font("Wingdings", ControlDefaults.GetDefaultFont(this).Size))
                    e.Graphics.DrawString("7", enterFont, brush, Convert.ToInt32(-2 * ratio), Convert.ToInt32(7 * ratio));
                if (ControlDefaults.LayoutSize != LayoutSize.Desktop)
                {
                    Font smallest = ControlDefaults.GetSmallestFont(this);
                    string hint = "F12";
                    SizeF hintSize = e.Graphics.MeasureString(hint, smallest);
                    // The hint is right-aligned with a 5-pixel margin, using its measured width.
                    e.Graphics.DrawString(hint, smallest, brush, new PointF(Width - 5 - hintSize.Width, -1));
                }
            }
        }

        public void DoClick()
        {
            // Goes through OnClick, so Click handlers run just as for a real click.
            OnClick(new EventArgs());
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = System.Drawing.Color.White;
            this.ResumeLayout(false);
        }
    }
}
