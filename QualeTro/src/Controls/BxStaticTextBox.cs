/*
 * Shows read-only text formatted from a typed value. Setting Value, ValueType, UoM or UoMAlignment
 * reformats through Utility.ToUIString into Text, and setting Text repaints. OnPaint draws Text
 * across the whole client area with the control's font, ForeColor and TextAlign. TextEx lets the
 * designer assign a string, which becomes the Value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QualeTro.Utilities;

namespace QualeTro.Controls
{
    public class BxStaticTextBox : Control
    {
        private Types           myValueType;
        private DisplayTypes    myDisplayType;
        private object          myValue;
        private UoMAlignment    myUoMAlignment;
        private string          myUoM;
        private HorizontalAlignment myTextAlign;

        public bool AllowClick { get; set; }

        [DefaultValue(typeof(HorizontalAlignment), "Left"), Category("Bx")]
        public HorizontalAlignment TextAlign
        {
            get { return myTextAlign; }
            set { myTextAlign = value; Invalidate(true); }
        }

        [DefaultValue(typeof(Types), "String"), Category("Bx")]
        public Types ValueType
        {
            get { return myValueType; }
            set { myValueType = value; UpdateText(); }
        }

        [DefaultValue(typeof(DisplayTypes), "None"), Category("Bx")]
        public DisplayTypes DisplayType
        {
            get { return myDisplayType; }
            // Unlike the other setters, this one does not reformat the text.
            set { myDisplayType = value; }
        }


        [DefaultValue(typeof(UoMAlignment), "None"), Category("Bx")]
        public UoMAlignment UoMAlignment
        {
            get { return myUoMAlignment; }
            set { myUoMAlignment = value; UpdateText(); }
        }

        [DefaultValue(""), Category("Bx")]
        public string UoM
        {
            get { return myUoM; }
            set { myUoM = value; UpdateText(); }
        }

        [DefaultValue(""), Category("Bx")]
        public string TextEx
        {
            get { return Text; }
            // The string is stored as Value, so what is shown is that string formatted by the
            // current ValueType and unit, not the raw string.
            set { Value = value; UpdateText(); }
        }

        [Browsable(false)]
        public object Value 
        {
            get { return myValue; }
            set { myValue = value; UpdateText(); }
        }

        [Browsable(false)]
        public new string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(true); }
        }

        public BxStaticTextBox()
        {
            myDisplayType = DisplayTypes.None;
            myTextAlign = HorizontalAlignment.Left;
            myUoMAlignment = UoMAlignment.None;
            this.ForeColor = ControlDefaults.ControlText;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // The whole control is the layout box; a partial repaint only clips it.
            Render(e.Graphics, ClientRectangle, Text);
        }

        /// <summary>
        /// Public and parameterised so the same alignment and colour rules can draw onto any
        /// Graphics and rectangle. Left alignment relies on the StringFormat default, Near.
        /// </summary>
        public void Render(Graphics g, Rectangle rectangle, string text)
        {
            using (StringFormat format = new StringFormat())
            {
                if (TextAlign == HorizontalAlignment.Right) format.Alignment = StringAlignment.Far;
                else if (TextAlign == HorizontalAlignment.Center) format.Alignment = StringAlignment.Center;

                using (SolidBrush brush = new SolidBrush(ForeColor))
                    g.DrawString(text, Font, brush, rectangle, format);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // With AllowClick set, a click gives this control focus; otherwise focus stays where
            // it was.
            if (AllowClick) Focus();
        }
        
        private void UpdateText()
        {
            Text = Utility.ToUIString(Value, ValueType, UoMAlignment, UoM);
        }
    }
}
