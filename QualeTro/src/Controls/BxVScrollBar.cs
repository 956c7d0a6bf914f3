/*
 * Value is clamped in one setter that repaints and raises ValueChanged only on a real change.
 * Maximum, resize and every mouse handler go through that setter, so the range rule lives in one
 * place. ThumbRectangle maps Value to pixels, and the drag code applies the inverse mapping.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QualeTro.Controls
{
    /// <summary>
    /// A vertical scroll bar for a list drawn by its owner. Maximum is the total content height in
    /// pixels and the bar's own Height is the visible part, so Value runs from 0 to Maximum -
    /// Height. Dragging the thumb moves it; a click above or below it moves by a page.
    /// </summary>
    public class BxVScrollBar : Control
    {
        private int myValue;
        private int myMaximum;
        /// <summary>
        /// -1 means no thumb drag. Otherwise it holds the pointer's distance from the thumb top at
        /// the press, so the thumb doesn't jump under the pointer.
        /// </summary>
        private int myDragOffset = -1;

        [DefaultValue(0), Category("Bx")]
        public int Value
        {
            get { return myValue; }
            set
            {
                // Example: Maximum 800 and Height 200 give MaxValue 600, so setting 700 stores 600
                // and setting -5 stores 0.
                value = Math.Max(0, Math.Min(value, MaxValue));
                if (value != myValue)
                {
                    myValue = value;
                    Invalidate();
                    if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
                }
            }
        }

        [DefaultValue(0), Category("Bx")]
        public int Maximum
        {
            get { return myMaximum; }
            set
            {
                myMaximum = Math.Max(0, value);
                // A shorter content pulls the value back into range.
                Value = myValue;
                // Repaints even when Value is unchanged, because the thumb's size depends on
                // Maximum.
                Invalidate();
            }
        }

        [DefaultValue(1), Category("Bx")]
        public int SmallChange { get; set; }

        public event EventHandler ValueChanged;

        /// <summary>
        /// Zero whenever the content fits in the visible height.
        /// </summary>
        private int MaxValue { get { return Math.Max(0, Maximum - Height); } }

        private Rectangle ThumbRectangle
        {
            get
            {
                // There is no thumb when nothing can scroll; painting and clicks then do nothing,
                // and the divisions below never see a MaxValue of 0.
                if (MaxValue == 0) return Rectangle.Empty;
                // The thumb's height is proportional to the visible fraction but never shorter
                // than the bar is wide. Example: Height 200, Maximum 800 and Width 16 give
                // 200*200/800 = 50; with Value 300, top = 150*300/600 = 75.
                int thumbHeight = Math.Max(Width, Height * Height / Maximum);
                int top = (Height - thumbHeight) * Value / MaxValue;
                return new Rectangle(2, top, Width - 4, thumbHeight);
            }
        }

        public BxVScrollBar()
        {
            SmallChange = 1;
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
            BackColor = ControlDefaults.ScrollBarBackground;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var thumb = ThumbRectangle;
            if (thumb.IsEmpty) return;
            using (var brush = new LinearGradientBrush(thumb, ControlDefaults.ScrollBarThumbBackground1, ControlDefaults.ScrollBarThumbBackground2, LinearGradientMode.Horizontal))
                e.Graphics.FillRectangle(brush, thumb);
            using (var pen = new Pen(ControlDefaults.ScrollBarThumbFore))
            {
                e.Graphics.DrawRectangle(pen, thumb.X, thumb.Y, thumb.Width - 1, thumb.Height - 1);
                // Three grip lines in the middle of the thumb.
                int middle = thumb.Top + thumb.Height / 2;
                for (int y = middle - 4; y <= middle + 4; y += 4)
                    e.Graphics.DrawLine(pen, thumb.Left + 6, y, thumb.Right - 7, y);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // MaxValue depends on Height, so a resize re-clamps Value.
            Value = myValue;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            var thumb = ThumbRectangle;
            if (thumb.IsEmpty) return;
            // A click above or below the thumb pages by the visible height.
            if (e.Y < thumb.Top) Value -= Height;
            else if (e.Y >= thumb.Bottom) Value += Height;
            else myDragOffset = e.Y - thumb.Top;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var thumb = ThumbRectangle;
            // When the height equals the thumb's height the division below would be by zero, so
            // dragging is skipped.
            if (myDragOffset < 0 || thumb.IsEmpty || Height == thumb.Height) return;
            // This inverts the thumb placement. With an offset of 10 and the pointer at 85,
            // (85-10)*600/150 = 300, which puts the thumb top back at 75.
            Value = (e.Y - myDragOffset) * MaxValue / (Height - thumb.Height);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            myDragOffset = -1;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Only the sign of Delta counts: each wheel event moves one SmallChange, and scrolling
            // up moves toward 0.
            Value -= Math.Sign(e.Delta) * SmallChange;
        }
    }
}
