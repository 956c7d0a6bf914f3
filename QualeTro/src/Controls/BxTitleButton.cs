/*
 * Draws a flat button entirely by itself and tracks its pushed state from mouse input. Pressing
 * sets State to Pushed, moving the pointer out of the client area shows it Normal, moving back in
 * while still held shows it Pushed again, and releasing resets it; every change of State triggers
 * a repaint. OnPaint hands colours, text and offsets to DrawHelper.DrawBarWithText and adds
 * DrawHelper.DrawPushedRectangle while the button is pushed. Click is passed on only while State
 * is Pushed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using QualeTro.Utilities;
namespace QualeTro.Controls
{
	public class BxTitleButton : Control
	{
		ButtonState myState;
		/// <summary>
		/// True from mouse down to mouse up, so re-entering the button during a held press shows it
		/// pushed again.
		/// </summary>
		bool myIsClicked;
		bool myHasBorder;


		public BxTitleButton()
		{
			// FixedHeight is turned off so that the height set below, and any height set by
			// callers, is kept.
			SetStyle(ControlStyles.FixedHeight, false);
			this.myState = ButtonState.Normal;
			this.Size = new System.Drawing.Size( 50, 20);
			this.DoubleBuffered = true;
			this.TextOffset = Point.Empty;
			this.myHasBorder = true;
		}

		[DefaultValue("")]
		[Category("Bx")]
		public new string Text
		{
			get { return base.Text; }
			set
			{
				base.Text = value;
				this.Invalidate(true);
			}
		}


		[Category("Bx")]
		public Point TextOffset
		{
			get;
			set;
		}

		[DefaultValue(true)]
		[Category("Bx")]
		public bool HasBorder
		{
			get { return myHasBorder; }
			set
			{
				myHasBorder = value;
				this.Invalidate(true);
			}
		}

		[Browsable(false)]
		private ButtonState State
		{
			get
			{
				return this.myState;
			}
			set
			{
				// Repaints only on a real change, so mouse moves that keep the same state draw
				// nothing.
				if (value != this.myState)
				{
					this.myState = value;
					this.Invalidate(true);
				}
			}
		}


		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			this.SetStyle(ControlStyles.StandardDoubleClick, false);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			Graphics g = e.Graphics;
			var font = Font;
			var text = Text;
			var alignment = StringAlignment.Center;
			var rect = ClientRectangle;
			var backColor = this.Enabled ? this.BackColor : ControlDefaults.ButtonDisabledBackground;
			var foreColor = this.Enabled ? this.ForeColor : ControlDefaults.ButtonDisabledForeground;
			var borderColor = System.Drawing.Color.Black;
			var cornerRadius = 0;
			var textOffsetX = TextOffset.X;
			// A pushed button draws its text one pixel lower: TextOffset (4, 2) is drawn at (4,
			// 3).
			var textOffsetY = TextOffset.Y + (this.State == ButtonState.Pushed ? 1 : 0);
			// A held button always gets a border, even when HasBorder is false.
			var borderPenWidth = HasBorder || State == ButtonState.Pushed ? 1 : 0;
			DrawHelper.DrawBarWithText(g, font, text, alignment, rect, backColor, foreColor, borderColor, cornerRadius,
				textOffsetX, textOffsetY, borderPenWidth);

            if (State == ButtonState.Pushed)
                DrawHelper.DrawPushedRectangle(e.Graphics, ClientRectangle);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			this.State = ButtonState.Normal;
			this.myIsClicked = false;
			base.OnMouseUp(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			this.State = ButtonState.Pushed;
			this.myIsClicked = true;
			base.OnMouseDown(e);
		}
		protected override void OnClick(EventArgs e)
		{
			// Click arrives before MouseUp resets State, so State still shows whether the press
			// ended over the button; a press dragged off it, which OnMouseMove has set back to
			// Normal, raises no Click.
			if (this.State == ButtonState.Pushed) base.OnClick(e);
		}


		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (this.ClientRectangle.Contains(e.Location))
				this.State = this.myIsClicked ? ButtonState.Pushed : ButtonState.Normal;
			else
				this.State = ButtonState.Normal;
			base.OnMouseMove(e);
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			this.Invalidate(true);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			this.Invalidate(true);
		}
	}
}
