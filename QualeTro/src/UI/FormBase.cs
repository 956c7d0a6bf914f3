/*
 * A borderless base form that paints its own chrome: a header bitmap, an optional footer, the
 * title text and a four-line frame. Its top 35 client pixels act as a drag area. Maximized state
 * is kept in a field. In desktop mode the setter resizes the form to the screen's working area
 * itself and records normal and current bounds, which are reported through SaveScreenPosition on
 * close. SetPositions restores those values and must be called for desktop mode to take effect.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QualeTro.Controls;

namespace QualeTro.UI
{
    public partial class FormBase : Form
    {
        private bool myMaximized;
        private bool myLargeHeader;
        private bool myShowFooter;

        public FormBase()
        {
            // The defaults are set before InitializeComponent so that a derived designer that sets
            // LargeHeader or ShowFooter overrides them.
            myLargeHeader = true;
            myShowFooter = true;
            LayoutSize = LayoutSize.Small;
            InitializeComponent();
            DoubleBuffered = true;
            // Replaces the designer font after InitializeComponent.
            Font = ControlDefaults.GetSmallerFont(this);
            BackColor = ControlDefaults.WindowBackground;
        }
        /// <summary>
        /// Is true only while the Maximized setter moves the form; it stops the size sync and
        /// position saving from reacting to those moves.
        /// </summary>
        private bool SizeChanging { get; set; }
        protected Rectangle ScreenPosition { get; set; }
        protected Rectangle ScreenPositionNormal { get; set; }
        protected bool DesktopMode { get; set; }

        public LayoutSize LayoutSize { get; set; }

        [DefaultValue(null), Category("Bx")]
        public Controls.BxTitleButton MaximizeButton { get; set; }

        [DefaultValue(true), Category("Bx")]
        public bool LargeHeader
        {
            get { return myLargeHeader; }
            set
            {
                myLargeHeader = value;
                this.Invalidate(true);
            }
        }
        [DefaultValue(true), Category("Bx")]
        public bool ShowFooter
        {
            get { return myShowFooter; }
            set
            {
                myShowFooter = value;
                this.Invalidate(true);
            }
        }

        protected virtual RectangleF TextRectangle
        {
            get
            {
                // The title box is 21 high and starts at 16,26 with the large header or 8,9 with
                // the small one; for example, a small-header form 741 wide gives a box 517 wide.
                return new RectangleF(LargeHeader ? 16 : 8, LargeHeader ? 26 : 9,
                    LargeHeader ? this.Width - 266 : this.Width - 224, 21);
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // Header and footer stop 4 pixels from the top and bottom, where the frame is drawn.
            // Each resource read is a new bitmap, so each is disposed once drawn.
            using (Bitmap header = LargeHeader ? Properties.Resources.HeaderBackground : Properties.Resources.SmallHeaderBackground)
                e.Graphics.DrawImage(header, new Rectangle(0, 4, ClientSize.Width, header.Height));
            if (ShowFooter)
                using (Bitmap footer = Properties.Resources.FooterBackground)
                    e.Graphics.DrawImage(footer, 
                        new Rectangle(0, this.ClientRectangle.Bottom - footer.Height - 4,
                            ClientSize.Width, footer.Height));
            // Smoothing is reset so the title text and frame are drawn with default settings.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Default;
            e.Graphics.DrawString(Text, Font, Brushes.White, TextRectangle);
            using (var p = new Pen(Color.FromArgb(211, 211, 211)))
            {
                // The size is reduced by one because DrawRectangle covers the far edge pixel as
                // well, which would otherwise fall outside the client area.
                var r = new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                e.Graphics.DrawRectangle(p, r);
            }
            using (var p = new Pen(Color.FromArgb(174, 174, 174)))
            {
                var r = new Rectangle(1, 1, ClientSize.Width - 3, ClientSize.Height - 3);
                e.Graphics.DrawRectangle(p, r);
            }
            // The four nested rectangles step in one pixel at a time, from outside in: light gray,
            // darker gray, then two white lines.
            using (var p = new Pen(Color.FromArgb(255, 255, 255)))
            {
                var r = new Rectangle(2, 2, ClientSize.Width - 5, ClientSize.Height - 5);
                e.Graphics.DrawRectangle(p, r);
                r = new Rectangle(3, 3, ClientSize.Width - 7, ClientSize.Height - 7);
                e.Graphics.DrawRectangle(p, r);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Repaints the children too, because the header and footer are stretched to the new
            // width.
            Invalidate(true);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // For the message and result checked here, points above y 35 in client coordinates are
            // reported as caption, so dragging there moves the borderless window.
            if (!DesignMode && m.Msg == 0x84 && m.Result.ToInt32() == 1 && m.HWnd == this.Handle)
            {
                // LParam holds the signed screen x in the low 16 bits and y in the high 16 bits.
                UInt32 l = (UInt32)m.LParam.ToInt32();
                // For example, l = 0xFFF60064 gives lx = 100 and ly = -10; the signed cast keeps
                // negative coordinates on screens left of or above the primary one.
                Int16 lx = (Int16)l;
                Int16 ly = (Int16)(l >> 16);
                if (this.PointToClient(new Point(lx, ly)).Y < 35)
                {
                    m.Result = (IntPtr)2; // HTCAPTION
                    return;
                }
            }
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SavePositionIfNeeded();
            // Update internal state and proper icon; not while the Maximized setter resizes, as in
            // desktop mode WindowState stays Normal and would undo the maximizing.
            if (SizeChanging)
                return;
            // Keeps the field in line with the system window state. In desktop mode WindowState
            // stays Normal, so a size change made outside the setter while Maximized is true
            // clears it and restores ScreenPositionNormal.
            if (WindowState == FormWindowState.Maximized && !Maximized)
                this.Maximized = true;
            else if (WindowState == FormWindowState.Normal && Maximized)
                this.Maximized = false;
        }
        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            SavePositionIfNeeded();

        }
        private void SavePositionIfNeeded()
        {
            if (DesktopMode && !SizeChanging)
            {
                // Normal bounds are only updated while not maximized, so un-maximizing returns to
                // the last bounds the user set by hand.
                if (!Maximized)
                    ScreenPositionNormal = new Rectangle(this.Left, this.Top, this.Width, this.Height);
                ScreenPosition = new Rectangle(this.Left, this.Top, this.Width, this.Height);
            }
        }
        public bool Maximized 
        { 
            get { return myMaximized; } 
            set 
            { 
                // The field is set first so the button text and any later reads see the new state.
                myMaximized = value;
                if (DesktopMode)
                {
                    this.SizeChanging = true;
                    try
                    {
                        if (value)
                        {
                            this.Size = Screen.FromControl(this).WorkingArea.Size;
                            this.Location = Screen.FromControl(this).WorkingArea.Location;
                        }
                        else
                        {
                            this.Size = ScreenPositionNormal.Size;
                            this.Location = ScreenPositionNormal.Location;
                        }
                    }
                    finally
                    {
                        // Cleared in finally so that a failed resize does not leave syncing and
                        // saving turned off.
                        this.SizeChanging = false;
                    }
                }
                else
                   WindowState = value ? FormWindowState.Maximized : FormWindowState.Normal;
                // MaximizeButton is optional; when it is null, no button text is updated.
                if (MaximizeButton != null)
                    MaximizeButton.Text = value ? "2" : "1";
            } 
        }
        public class SaveScreenPositionEventArgs : EventArgs
        {
            public Rectangle ScreenPosition { get; set; }
            public Rectangle ScreenPositionNormal { get; set; }
            public bool Maximized { get; set; }
        }
        public event EventHandler<SaveScreenPositionEventArgs> SaveScreenPosition;
        protected override void OnClosed(EventArgs e)
        {
            // The event fires before base.OnClosed and passes a snapshot of the state at close
            // time.
            if (SaveScreenPosition != null)
                SaveScreenPosition(this, new SaveScreenPositionEventArgs
                {
                    Maximized = Maximized,
                    ScreenPositionNormal = this.ScreenPositionNormal,
                    ScreenPosition = this.ScreenPosition
                });
            base.OnClosed(e);

        }
        public void SetPositions(bool desktopMode, Rectangle screenPositionNormal, Rectangle screenPosition, bool maximized)
        {
            this.DesktopMode = desktopMode;
            // Rectangle is a struct, so only the local copies are widened; for example, a minimum
            // width of 400 raises a stored width of 250 to 400.
            screenPosition.Width = Math.Max(screenPosition.Width, this.MinimumSize.Width);
            screenPosition.Height = Math.Max(screenPosition.Height, this.MinimumSize.Height);
            screenPositionNormal.Width = Math.Max(screenPositionNormal.Width, this.MinimumSize.Width);
            screenPositionNormal.Height = Math.Max(screenPositionNormal.Height, this.MinimumSize.Height);
            // DesktopMode and ScreenPositionNormal are assigned before Maximized, so the setter
            // takes the desktop path and maximized = false restores these bounds.
            ScreenPositionNormal = screenPositionNormal;
            ScreenPosition = screenPosition;
            Maximized = maximized;
        }


    }
}
