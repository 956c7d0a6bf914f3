using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QualeTro.InputForms;

namespace QualeTro.Controls
{
    /// <summary>
    /// The bar above a BxDataRepeater. It shows the list's sorting method and its order; a click on
    /// the text (or F11 in the list) opens the SortingMethodPad, a click on the arrow at the right
    /// (or F12) reverses the order. It does nothing while the list has no sorting methods.
    /// </summary>
    public class BxDataRepeaterHeader : Control
    {
        [DefaultValue(null), Category("Bx")]
        public BxDataRepeater DataRepeater { get; set; }

        private bool HasSortingMethods
        {
            get { return DataRepeater != null && DataRepeater.SortingMethods != null; }
        }

        /// <summary>
        /// The square at the right end of the bar that holds the order arrow.
        /// </summary>
        private Rectangle ModeRectangle
        {
            get { return new Rectangle(Width - Height, 0, Height, Height); }
        }

        public BxDataRepeaterHeader()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
            ForeColor = ControlDefaults.ControlText;
        }

        public void OnChooseMethodClicked()
        {
            if (HasSortingMethods)
                new SortingMethodPad().ShowDialog(this);
        }

        public void OnSortingModeClicked()
        {
            if (!HasSortingMethods || DataRepeater.SelectedSortingMethod == null) return;
            DataRepeater.SelectedSortingMethodIsAscending = !DataRepeater.SelectedSortingMethodIsAscending;
            DataRepeater.ApplySortingMethod(DataRepeater.DataSource, false);
            Invalidate(true);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (ModeRectangle.Contains(e.Location)) OnSortingModeClicked();
            else OnChooseMethodClicked();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(ControlDefaults.ControlBorder))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            if (!HasSortingMethods || DataRepeater.SelectedSortingMethod == null) return;

            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            var mode = ModeRectangle;
            using (var brush = new SolidBrush(ForeColor))
            using (var format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                e.Graphics.DrawString(DataRepeater.SelectedSortingMethod.Description, Font, brush,
                    new Rectangle(8, 0, Math.Max(0, mode.Left - 8), Height), format);
                // A triangle pointing up for ascending, down for descending.
                int size = Height / 3, x = mode.Left + (mode.Width - size) / 2, y = (Height - size) / 2;
                var arrow = DataRepeater.SelectedSortingMethodIsAscending
                    ? new[] { new Point(x, y + size), new Point(x + size, y + size), new Point(x + size / 2, y) }
                    : new[] { new Point(x, y), new Point(x + size, y), new Point(x + size / 2, y + size) };
                e.Graphics.FillPolygon(brush, arrow);
            }
        }
    }
}
