/*
 * Draws a small button that shows "..." and, unless the layout size is Small, also a right-aligned
 * "F11" hint in the smallest font. It takes no tab stop, and the labelled text box calls DoClick
 * when F11 is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTro.Controls
{
  public class CFLButton : Control
  {
    public CFLButton()
    {
      TabStop = false;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
      e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

      using (SolidBrush b = new SolidBrush(ControlDefaults.ControlText))
      {
        e.Graphics.DrawString("...", ControlDefaults.GetDefaultFont(this), b, 0, 3);
        if (ControlDefaults.LayoutSize != LayoutSize.Small)
        {
          var font = ControlDefaults.GetSmallestFont(this);
          var text = "F11";
          var s = e.Graphics.MeasureString(text, font);
          e.Graphics.DrawString(text, font, b, new PointF(this.Width - 5 - s.Width, -1)); 
        }
      }
    }

    public void DoClick()
    {
      // Raises Click without any mouse input, so handlers run as they would for a real click.
      base.OnClick(new EventArgs());
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.BackColor = System.Drawing.Color.White;
      this.ResumeLayout(false);
    }
  }
}
