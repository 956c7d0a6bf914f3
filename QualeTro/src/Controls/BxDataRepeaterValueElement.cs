using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QualeTro.Utilities;

namespace QualeTro.Controls
{
    /// <summary>
    /// One cell of a BxDataRepeater row template: it names the item property it shows (DataField)
    /// and how to format it. The repeater reads its bounds and anchors from the template panel and
    /// draws it for every row through Render or RenderImage.
    /// </summary>
    public class BxDataRepeaterValueElement : Control
    {
        private bool myVisible = true;

        [DefaultValue(null), Category("Bx")]
        public string DataField { get; set; }

        [DefaultValue(typeof(Types), "String"), Category("Bx")]
        public Types ValueType { get; set; }

        [DefaultValue(null), Category("Bx")]
        public string UoM { get; set; }

        [DefaultValue(typeof(UoMAlignment), "None"), Category("Bx")]
        public UoMAlignment UoMAlignment { get; set; }

        [DefaultValue(typeof(Ellipsize), "None"), Category("Bx")]
        public Ellipsize Ellipsize { get; set; }

        /// <summary>
        /// The element's own flag. Template panels are hidden, so Control.Visible would always be
        /// false here.
        /// </summary>
        [DefaultValue(true), Category("Bx")]
        public new bool Visible
        {
            get { return myVisible; }
            set { myVisible = value; base.Visible = value; }
        }

        public BxDataRepeaterValueElement()
        {
            ForeColor = ControlDefaults.ControlText;
        }

        /// <summary>
        /// Draws the formatted text on one line: text types on the left, numbers and dates on the
        /// right; a text too long is cut with "..." at the end or the beginning as Ellipsize says.
        /// </summary>
        public void Render(Graphics g, Rectangle r, string text)
        {
            using (var format = new StringFormat(StringFormatFlags.NoWrap))
            using (var brush = new SolidBrush(ForeColor))
            {
                var alignment = Utility.GetHorizontalAlignmentForType(ValueType);
                format.Alignment = alignment == HorizontalAlignment.Right ? StringAlignment.Far : StringAlignment.Near;
                if (Ellipsize == Ellipsize.End) format.Trimming = StringTrimming.EllipsisCharacter;
                else if (Ellipsize == Ellipsize.Begin && text != null && g.MeasureString(text, Font).Width > r.Width)
                {
                    // Characters are dropped from the front until the rest fits behind "...".
                    while (text.Length > 0 && g.MeasureString("..." + text, Font).Width > r.Width)
                        text = text.Substring(1);
                    text = "..." + text;
                }
                g.DrawString(text, Font, brush, r, format);
            }
        }

        /// <summary>
        /// Draws the image scaled down to fit the cell, keeping its proportions, centred. A null
        /// image draws nothing.
        /// </summary>
        public void RenderImage(Graphics g, Rectangle r, Image image)
        {
            if (image == null) return;
            float scale = Math.Min(1f, Math.Min((float)r.Width / image.Width, (float)r.Height / image.Height));
            int width = (int)(image.Width * scale);
            int height = (int)(image.Height * scale);
            g.DrawImage(image, new Rectangle(r.Left + (r.Width - width) / 2, r.Top + (r.Height - height) / 2, width, height));
        }
    }
}
