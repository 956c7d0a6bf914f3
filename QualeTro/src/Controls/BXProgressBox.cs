/*
 * Draws a scrollable list of progress rows, each with a title line over a smaller details line and
 * a state marker on the left: nothing for Stop, a spinning ring of nine fading dots for Running,
 * and a done or error image for OK and Error. Rows live in a SortedList keyed by id, so they paint
 * in ascending id order whatever the order they were added in. An optional external scroll bar is
 * placed against the right edge and sized to the total row height, and its Value shifts the
 * painted rows upward. Changing a row scrolls it into view, and a 100 ms timer animates the
 * spinner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using QualeTro.Properties;

namespace QualeTro.Controls
{
    public class BXProgressBox : Control
    {
        public enum ElementState
        {
            Stop, Running, OK, Error
        }
        
        public class BXProgressBoxElement
        {
            public int ID { get; set; }
            public string Title { get; set; }
            public string Details { get; set; }
            public ElementState State { get; set; }
        }

        /// <summary>
        /// Keyed by caller-supplied id; both the paint order and the row index used for scroll
        /// offsets follow key order, not insertion order.
        /// </summary>
        private SortedList<int, BXProgressBoxElement> myElements;
        private Timer                   myTimer;
        /// <summary>
        /// Animation phase from 0 to 8, advanced by the timer and read by OnPaint to rotate the
        /// Running spinner.
        /// </summary>
        private int                     myTick;
        private BxVScrollBar            myScrollBar;

        [Category("Bx")]
        public BxVScrollBar ScrollBar
        {
            get { return myScrollBar; }
            set 
            { 
                myScrollBar = value;
                if (myScrollBar != null)
                {
                    myScrollBar.ValueChanged += ScrollBarValueChanged;
                    // Max with 1 keeps SmallChange positive even if ElementHeight comes out as
                    // zero or less.
                    myScrollBar.SmallChange = Math.Max(ElementHeight, 1);
                }
            }
        }

        [Browsable(false)]
        public int ElementHeight
        {
            // Row height is the title band plus the details band plus 4 pixels of spacing; in the
            // designer it is 1.
            get { return DesignMode ? 1 : TitleHeight + DetailsHeight + 4; }
        }


        [Browsable(false)]
        public int TitleHeight
        {
            get { return ControlDefaults.GetLayoutHeightForLabelledItems(); }
        }

        [Browsable(false)]
        public int DetailsHeight
        {
            // The details band is the title height divided by ControlDefaults.GoldenRatio and
            // converted to an int, so the details text gets a shorter band than the title.
            get { return Convert.ToInt32(TitleHeight / ControlDefaults.GoldenRatio); }
        }

        public BXProgressBox()
        {
            myElements = new SortedList<int, BXProgressBoxElement>();
            
            BackColor = ControlDefaults.ControlDisabledBackground;
            ForeColor = ControlDefaults.ControlText;
           
            myTick = 0;
            
            DoubleBuffered = true;
            myTimer = new Timer();
            // Nine phases at 100 ms per tick give one full turn of the spinner every 0.9 seconds.
            myTimer.Interval = 100;
            myTimer.Tick += Timer_Tick;
            if (!DesignMode)
                myTimer.Start();
        }

        public void AddElement(int id, string title)
        {
            // SortedList.Add throws on a duplicate id; the element starts in the Stop state with
            // empty details. The list and the scroll bar are changed on the UI thread, which paints
            // and ticks over them, because these methods may be called from worker threads.
            this.InvokeIfRequired(c => c.myElements.Add(id, new BXProgressBoxElement() { ID = id, Title = title, Details = "", State = ElementState.Stop }));
            this.InvokeIfRequired(c => c.SetupScrollBar());
            this.InvokeIfRequired(c => c.EnsureElementVisible(id));
            Invalidate();
        }

        public void SetDetails(int id, string details)
        {
            // The indexer throws KeyNotFoundException for an id that was never added or was
            // removed by Clear.
            myElements[id].Details = details;
            this.InvokeIfRequired(c => c.EnsureElementVisible(id));
            Invalidate();
        }

        public void SetState(int id, ElementState state)
        {
            myElements[id].State = state;
            this.InvokeIfRequired(c => c.EnsureElementVisible(id));
            Invalidate();
        }

        public void Clear()
        {
            this.InvokeIfRequired(c => c.myElements.Clear());
            // After the list is emptied, this sets the scroll bar's Maximum back to 0.
            this.InvokeIfRequired(c => c.SetupScrollBar());
            Invalidate();
        }
            
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(BackColor);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(ControlDefaults.ControlBorder))
                e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, Width - 1, Height - 1));
            // Starting at 1 keeps the first row inside the 1-pixel border; the scroll value moves
            // every row up by that many pixels.
            int yOffset = 1 - (ScrollBar == null ? 0 : ScrollBar.Value);
            // The clip stops rows that are scrolled partly out of view from drawing over the
            // border.
            e.Graphics.SetClip(new Rectangle(1, 1, Width - 2, Height - 2));
            int titleHeight = TitleHeight;
            int detailsHeight = DetailsHeight;
            int elementHeight = ElementHeight;
            foreach (KeyValuePair<int, BXProgressBoxElement> item in myElements)
            {
                BXProgressBoxElement element = item.Value;
                using (SolidBrush brush = new SolidBrush(ForeColor))
                {
                    // Text starts after a square icon column one title height wide plus a 5-pixel
                    // gap.
                    e.Graphics.DrawString(element.Title, ControlDefaults.GetDefaultFont(this), brush,
                        new Rectangle(titleHeight + 5, yOffset, Width - titleHeight - 20, titleHeight));
                    e.Graphics.DrawString(element.Details, ControlDefaults.GetSmallerFont(this), brush,
                        new Rectangle(titleHeight + 5, yOffset + titleHeight, Width - titleHeight - 20, detailsHeight));
                    switch (element.State)
                    {
                        case ElementState.Stop:
                            {
                                break;
                            }
                        case ElementState.Running:
                            {
                                for (int i = 0; i < 9; ++i)
                                {
                                    // Dot i sits at angle π·(myTick−i)/4.5, which is 40° steps, on
                                    // a circle of radius 0.3·titleHeight centred at 2 +
                                    // titleHeight/2. For example, with myTick 3 the lead dot is at
                                    // 120° and dot 1 trails it at 80°. Each tick turns the whole
                                    // ring 40° clockwise on screen.
                                    int eX = Convert.ToInt32(Math.Cos((Math.PI * (myTick - i)) / 4.5) * titleHeight * 0.3) + 2 + titleHeight / 2;
                                    int eY = Convert.ToInt32(Math.Sin((Math.PI * (myTick - i)) / 4.5) * titleHeight * 0.3) + 2 + titleHeight / 2;
                                    // The lead dot is about 0.1·titleHeight + 1 pixels wide and
                                    // each trailing dot is smaller; alpha falls by 20 per dot,
                                    // from 255 down to 95 for dot 8.
                                    int ell = Convert.ToInt32(titleHeight * 0.1 * (9 - i) / 9 + 1);
                                    int alpha = 255 - (i * 20);
                                    using (SolidBrush colorBrush = new SolidBrush(Color.FromArgb(alpha, ForeColor)))
                                        e.Graphics.FillEllipse(colorBrush, new Rectangle(eX - (ell / 2), yOffset + eY - (ell / 2), ell, ell));
                                }
                                break;
                            }
                        case ElementState.OK:
                            {
                                e.Graphics.DrawImage(Resources.ProcessDone, new Rectangle(2, yOffset + 2, titleHeight, titleHeight));
                                break;
                            }
                        case ElementState.Error:
                            {
                                e.Graphics.DrawImage(Resources.ProcessError, new Rectangle(2, yOffset + 2, titleHeight, titleHeight));
                                break;
                            }
                    }
                }
                // Every row advances by the same fixed height, however long its text is.
                yOffset += elementHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            myTimer.Stop();
            myTimer.Tick -= Timer_Tick;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            ++myTick;
            // Wrapping at 9 matches the nine dots, since phase 9 would be a full 2π turn and so
            // identical to phase 0.
            if (myTick == 9)
                myTick = 0;

            // The control repaints only while some row is Running, so an idle list is not redrawn
            // on every tick.
            foreach (KeyValuePair<int, BXProgressBoxElement> element in myElements)
                if (element.Value.State == ElementState.Running)
                {
                    Invalidate();
                    return;
                }
        }

        private void SetupScrollBar()
        {
            if (ScrollBar == null)
                return;
            // Right and Top are in the parent's coordinates, so the bar lines up with this control
            // only when both share a parent.
            ScrollBar.Left = Right;
            ScrollBar.Top = Top;
            ScrollBar.Height = Height;
            // Maximum is the total content height; for example, 5 rows of 38 pixels give 190.
            ScrollBar.Maximum = Math.Max(0, ElementHeight * myElements.Count);
            ScrollBar.SmallChange = ElementHeight;
        }

        protected void EnsureElementVisible(int elementId)
        {
            if ((ScrollBar == null) || (!myElements.ContainsKey(elementId)))
                return;
            // Make sure the element is visisble!
            if (!IsElementVisible(elementId))
            {
                // The row is scrolled into view in one of two ways. If it lies below the view, its
                // bottom is aligned near the bottom of the control: index 10 with 38-pixel rows
                // and a height of 200 gives 380 − 200 − 2 + 38 = 216. If it lies above the view,
                // its top is aligned with the top.
                int index = myElements.IndexOfKey(elementId);
                int offset = index * ElementHeight;
                if (ScrollBar.Value < offset)
                    offset = offset - Height - 2 + ElementHeight;
                ScrollBar.Value = offset;
            }
        }

        private bool IsElementVisible(int elementId)
        {
            int index = myElements.IndexOfKey(elementId);
            int realY = index * ElementHeight - ScrollBar.Value;
            // A row counts as visible only when it fits entirely between 0 and Height.
            if ((realY >= 0) && !(realY > (Height - ElementHeight)))
                return true;
            return false;
        }

        private void ScrollBarValueChanged(object sender, EventArgs e)
        {
            Invalidate(true);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (ScrollBar == null)
                return;
            // Each wheel event moves exactly one row, whatever the size of Delta. Rolling up gives
            // +1 and lowers Value, and the result is clamped to 0 through Maximum − 1.
            int wheel = Math.Sign(e.Delta);
            int offset = ScrollBar.Value - wheel * ElementHeight;
            if (offset > (ScrollBar.Maximum - 1))
                offset = ScrollBar.Maximum - 1;
            ScrollBar.Value = Math.Max(0, offset);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Both resize events re-sync the scroll bar's position, height and range with this
            // control.
            SetupScrollBar();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetupScrollBar();
        }
    }
}
