/*
 * A check box drawn by hand. It keeps the checked state, repaints and raises CheckedChanged when
 * that state changes, and toggles on a click (only when enabled) and on the space key. Text
 * exposes the same state as "Y" or "N". The background colour depends on Enabled and Focused, and
 * the frame is drawn as four separate lines.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QualeTro.Utilities;
using QualeTro.Controls;

namespace QualeTro.Controls
{
    public class CheckBoxEx : Control
    {
        protected bool myChecked;


        public bool Checked
        {
            get
            {
                return myChecked;
            }
            set
            {
                // Assigning the current value does nothing, so CheckedChanged fires only on a real
                // change, and it fires before the repaint.
                if (myChecked != value)
                {
                    myChecked = value;
                    OnCheckedChanged();
                    Invalidate(true);
                }
            }
        }

        public override string Text
        {
            get
            {
                return Checked ? "Y" : "N";
            }
            set
            {
                // Accepts "Y" or "N" in any letter case; any other text leaves Checked unchanged.
                if (value.ToUpper() == "Y") Checked = true;
                if (value.ToUpper() == "N") Checked = false;
            }
        }
        public CheckBoxEx()
        {
            DoubleBuffered = true;
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;


            // Disabled takes priority over focused for the background; an enabled box that has
            // focus gets the selected colour.
            if (Enabled)
            {
                if (Focused)
                    e.Graphics.Clear(ControlDefaults.ControlSelectedBackground);
                else
                    e.Graphics.Clear(ControlDefaults.ControlBackground);
            }
            else
            {
                e.Graphics.Clear(ControlDefaults.ControlDisabledBackground);
            }

            using (Pen pen = new Pen(Focused ? ControlDefaults.TextBoxFocusedBorder : ControlDefaults.ControlBorder))
            {
                // Each line stops one pixel short of its ends, so the four corner pixels are not
                // drawn: with Width 35 the top line runs from x = 1 to x = 33.
                e.Graphics.DrawLine(pen, 1, 0, Width - 2, 0);
                e.Graphics.DrawLine(pen, 1, Height - 1, Width - 2, Height - 1);
                e.Graphics.DrawLine(pen, 0, 1, 0, Height - 2);
                e.Graphics.DrawLine(pen, Width - 1, 1, Width - 1, Height - 2);
            }

            if (myChecked)
            {
                // The mark is a glyph from a symbol font at one and a half times the control's
                // font size, drawn from x = -6.
                using (Font font = new Font("Wingdings", Font.Size* 1.5f))
                {
                    e.Graphics.DrawString("ü", font, Brushes.Black, -6, 0);                    
                }
            }
        }

        public event EventHandler CheckedChanged;
        protected void OnCheckedChanged()
        {
            if( CheckedChanged != null)
                CheckedChanged(this, new EventArgs());
        } 


        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Enabled)
            {
                // Focus is taken before the toggle so the repaint already shows the focused
                // colours.
                Focus();
                Checked = !Checked;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == ' ')
                Checked = !Checked;
        }


		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.Enter"/> event.
		/// </summary>
		/// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			// Repaints on gaining and losing focus because the background and border colours
			// depend on Focused.
			Invalidate(true);
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.Leave"/> event.
		/// </summary>
		/// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			Invalidate(true);
		}
	}
}
