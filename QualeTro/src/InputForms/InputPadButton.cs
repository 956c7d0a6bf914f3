using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using QualeTro.Utilities;
using QualeTro.Controls;

namespace QualeTro.InputForms
{
    public class InputPadButton : Control
    {
        ButtonState myState;
        bool myIsClicked;

        /// <summary>
        /// BX-beken használatos dátum inputo-sabb buttonje. Innen lesz kordában tartva
        /// </summary>
        public InputPadButton()
        {
            // Lets the height be set freely, so layout scaling can resize the button.
            SetStyle(ControlStyles.FixedHeight, false);
            // With standard double-click off, two quick taps raise two Clicks instead of a
            // DoubleClick, so a repeated letter is typed twice.
            SetStyle(ControlStyles.StandardDoubleClick, false);
            myState = ButtonState.Normal;
            Size = new Size(50, 20);
            // Each state change repaints the whole button, and double buffering keeps that from
            // flickering.
            DoubleBuffered = true;
            TextOffset = Point.Empty ; 
        }

        #region Properties

        /// <summary>
        /// Felírat
        /// </summary>
        [DefaultValueAttribute("")]
        [Category("Bx")]
        public new string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                // Repaints at once, because the keypad rewrites captions on every shift or block
                // change.
                Invalidate(true);
            }
        }

        /// <summary>
        /// Szövegeltolás
        /// </summary>
        [Category("Bx")]
        public Point TextOffset { get; set; }

        /// <summary>
        /// A kijelző belső, kezelt állapota
        /// </summary>
        [Browsable(false)]
        ButtonState State
        {
            get
            {
                return myState;
            }
            set
            {
                // Repaints only on a real change, so every mouse move inside the button does not
                // redraw it.
                if (value != myState)
                {
                    myState = value;
                    Invalidate(true);
                }
            }
        }
        #endregion Properties

        #region OnMethods

        /// <summary>
        /// Kirajzolás felülírása BX stílusban
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;


            DrawHelper.DrawBarWithText(e.Graphics, Font, Text, StringAlignment.Center, ClientRectangle,
                State == ButtonState.Pushed ? ControlDefaults.ButtonPushedBackground : ControlDefaults.ButtonBackground,
                State == ButtonState.Pushed ? ControlDefaults.ButtonPushedForeground : ControlDefaults.ButtonForeground,
                State == ButtonState.Pushed ? ControlDefaults.ButtonPushedBorder : ControlDefaults.ButtonBorder,
                4, 0, 0, 1);
        }
        #endregion Event methods

        #region Event handlers




        /// <summary>
        /// Egérgomb felengedés
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            State = ButtonState.Normal;
            // Clearing the press keeps a later hover from drawing the button as pushed.
            myIsClicked = false;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Egérgomb nyomás
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            State = ButtonState.Pushed;
            myIsClicked = true;
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Ha a button teljesen felhúzódott, szólok a szülő formnak kattansáról
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            // Click is raised only while the button still shows as pushed, so a press dragged off
            // the button, which OnMouseMove resets to Normal, types nothing.
            if (State == ButtonState.Pushed)
                base.OnClick(e);
        }

        /// <summary>
        /// Mozgatáskor a buttom formázása
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // myIsClicked stays true while the press lasts, so moving back onto the button shows
            // it pushed again and the release still counts.
            if (ClientRectangle.Contains(e.Location))
                State = myIsClicked ? ButtonState.Pushed : ButtonState.Normal;
            else
                State = ButtonState.Normal;
            base.OnMouseMove(e);
        }

        #endregion

        /// <summary>
        /// Ha a üzenőablak belép, akkor repaint
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Invalidate(true);
        }

        /// <summary>
        /// Ha a üzenőablak kilép, akkor repaint
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Invalidate(true);
        }
    }
}
