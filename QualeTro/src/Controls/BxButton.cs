/*
 * A custom-drawn WinForms button that paints its own background, caption, optional hotkey label
 * and image to match its enabled, focused and pushed state. The mouse and keyboard handlers move a
 * private Normal/Pushed state, and OnClick acts only when the control is enabled and pushed, so
 * each click path sets Pushed first. A host can attach CustomEventHandler, which receives
 * "<Name>_click" before the click (returning false cancels it) and "<Name>_click_after" after it.
 * Both OnClick and PerformClick find the owning ScreenBase by walking up the parent chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using QualeTro.UI;
using QualeTro.Utilities;
using System.ComponentModel;

namespace QualeTro.Controls
{
    public class BxButton : Control, IHotkeyOwner, ICustomLayoutChanger, ICustomControlEvent, ICustomControlField
    {
        private Keys myHotKey = Keys.None;
        private ButtonState myState;
        /// <summary>
        /// True from a focused mouse-down until mouse-up; OnMouseMove uses it to restore Pushed
        /// when the pointer re-enters while the button is still held.
        /// </summary>
        private bool myIsClicked;
        private Image myImage;
        /// <summary>
        /// Derived from myImage in the Image setter and drawn in place of it while the control is
        /// disabled.
        /// </summary>
        private Image myGrayScaleImage;
        private string myDetailsText;

        /// <summary>
        /// Appended to Name to form the event names passed to CustomEventHandler and listed by
        /// ListCustomEvents.
        /// </summary>
        protected const string EVENTSUFFIX_CLICK        = "_click";
        protected const string EVENTSUFFIX_AFTER_CLICK  = "_click_after";

        [DefaultValue("")]
        [Category("Bx")]
        public new string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Custom controls keep their caption exactly as given. Only standard buttons are
                // translated.
                if (!IsCustomControl)
                {
                    base.Text = ControlDefaults.GetTranslatedText(value);
                }
                else
                {
                    base.Text = value;
                }
                Invalidate(true);
            }
        }

        [DefaultValue("")]
        [Category("Bx")]
        public string DetailsText
        {
            get
            {
                return myDetailsText;
            }
            set
            {
                // Unlike Text, DetailsText is always translated; SetDetailsTextWithoutTranslation
                // stores a value untouched.
                myDetailsText = ControlDefaults.GetTranslatedText(value);
                Invalidate(true);
            }
        }

        [DefaultValue(Keys.None)]
        [Category("Bx")]
        public Keys HotKey
        {
            get
            {
                return myHotKey;
            }
            set
            {
                myHotKey = value;
                Invalidate(true);
            }
        }

        [DefaultValue(null)]
        [Category("Bx")]
        public Image Image
        {
            get
            {
                return myImage;
            }
            set
            {
                myImage = value;
                // Recomputed on every assignment; an Image that is not a Bitmap reaches
                // MakeGrayscale as null.
                myGrayScaleImage = DrawHelper.MakeGrayscale(myImage as Bitmap);
                Invalidate(true);
            }
        }

        [Browsable(false)]
        private ButtonState State
        {
            get
            {
                return myState;
            }
            set
            {
                // Repaint only on a real change, because OnMouseMove assigns State on every
                // pointer move.
                if (value != myState)
                {
                    myState = value;
                    Invalidate(true);
                }
            }
        }

        [Browsable(false)]
        public ScreenBase ParentScreen
        {
            get
            {
                // Recomputed on each access; null when no ancestor is a ScreenBase.
                return FindScreen(Parent);
            }
        }

        public BxButton()
        {
            myDetailsText = "";
            // Turned off so the control does not raise DoubleClick.
            SetStyle(ControlStyles.StandardDoubleClick, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            myState = ButtonState.Normal;
            myHotKey = Keys.None;
            Size = new Size(ControlDefaults.DefaultButtonWidth, ControlDefaults.DefaultButtonHeight);
            DoubleBuffered = true;
            Margin = ControlDefaults.DefaultButtonMargin;
        }

        #region OVERRIDES

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            
            // color configurations
            Color foreColor = ControlDefaults.ButtonForeground;
            Color color = ControlDefaults.ButtonBackground;
            Color borderColor = ControlDefaults.ButtonBorder;

            // Disabled colors win outright; otherwise the pushed colors override the focused ones,
            // since they are applied second.
            if (!Enabled)
            {
                foreColor = ControlDefaults.ButtonDisabledForeground;
                color = ControlDefaults.ButtonDisabledBackground;
                borderColor = ControlDefaults.ButtonDisabledBorder;
            }
            else
            {
                if (Focused)
                {
                    foreColor = ControlDefaults.ButtonFocusedForeground;
                    color = ControlDefaults.ButtonFocusedBackground;
                    borderColor = ControlDefaults.ButtonFocusedBorder;
                }

                if (State == ButtonState.Pushed)
                {
                    foreColor = ControlDefaults.ButtonPushedForeground;
                    color = ControlDefaults.ButtonPushedBackground;
                    borderColor = ControlDefaults.ButtonPushedBorder;
                }
            }

            // draw the background
            DrawHelper.DrawBarWithText(e.Graphics, Font, Text, StringAlignment.Center, ClientRectangle, color, foreColor, borderColor, 4, 0, 0, 2);

            // hotkey
            if (HotKey != Keys.None && ControlDefaults.LayoutSize != LayoutSize.Small)
            {
                Font font = ControlDefaults.GetSmallestFont(this);
                string text = Utility.ToUIString(HotKey);
                SizeF size = e.Graphics.MeasureString(text, font);
                using (SolidBrush sb = new SolidBrush(foreColor))
                {
                    e.Graphics.DrawString(text, font, sb, new PointF(Width - 4 - size.Width, 3));
                }
            }

            if (myImage != null)
            {
                // The image is scaled by the layout ratio, e.g. a 32 px image at ratio 1.5 becomes
                // 48 px; it is centered vertically, so a 40 px tall button leaves (40 - 24) / 2 =
                // 8 px above a 24 px image.
                Int32 myNewImageSizeHeight = Convert.ToInt32(myImage.Height * ControlDefaults.GetLayoutRatio());
                Int32 myNewImageSizeWidth = Convert.ToInt32(myImage.Width * ControlDefaults.GetLayoutRatio());

                // When pushed, the full-color image shifts one pixel right and down to look
                // pressed.
                if (State == ButtonState.Pushed)
                    e.Graphics.DrawImage(myImage, new Rectangle(5, (Height - myNewImageSizeHeight) / 2 + 1, myNewImageSizeWidth, myNewImageSizeHeight));
                else
                    e.Graphics.DrawImage(Enabled ? myImage : myGrayScaleImage, new Rectangle(4, (Height - myNewImageSizeHeight) / 2, myNewImageSizeWidth, myNewImageSizeHeight));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing the mouse always clears both the pushed look and the held flag.
            State = ButtonState.Normal;
            myIsClicked = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The press only registers if focus was actually taken.
            Focus();

            if (Focused)
            {
                if (Enabled) State = ButtonState.Pushed;
                myIsClicked = true;
            }

            base.OnMouseDown(e);
        }

        #endregion

        # region ICustomControlEvent methods

        public CustomEventHandlerDelegate CustomEventHandler { get; set; }
        public List<string> ListCustomEvents()
        {
            return new List<string>() { Name + EVENTSUFFIX_CLICK, Name + EVENTSUFFIX_AFTER_CLICK };
        }

        /// <summary>
        /// Sets Pushed for the duration of the call so the guard in OnClick lets the click through,
        /// then restores Normal.
        /// </summary>
        public void CustomClick()
        {
            State = ButtonState.Pushed;
            OnClick(new EventArgs());
            State = ButtonState.Normal;
        }

        protected override void OnClick(EventArgs e)
        {
            // Mouse, keyboard and CustomClick paths all reach this guard; without Pushed the click
            // is dropped.
            if (Enabled && State == ButtonState.Pushed)
            {
                // A false return cancels both the base Click event and the after-click
                // notification.
                if (CustomEventHandler != null && !CustomEventHandler(this, Name + EVENTSUFFIX_CLICK, ParentScreen)) return;
                base.OnClick(e);
                // The return value of the after-click call is ignored.
                if (CustomEventHandler != null) CustomEventHandler(this, Name + EVENTSUFFIX_AFTER_CLICK, ParentScreen);
            }

        }
        # endregion

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Dragging outside shows Normal; moving back inside with the button still held shows
            // Pushed again.
            if (ClientRectangle.Contains(e.Location))
                State = myIsClicked ? ButtonState.Pushed : ButtonState.Normal;
            else
                State = ButtonState.Normal;

            base.OnMouseMove(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // OnPaint picks colors from Focused, so a focus change needs a repaint.
            Invalidate(true);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Invalidate(true);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Return or Space pushes on key down; the click itself fires on key up.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                State = ButtonState.Pushed;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // Clicks only if the button is still pushed, e.g. not reset by a mouse-up in between.
            if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Space) && State == ButtonState.Pushed)
            {
                OnClick(new EventArgs());
                State = ButtonState.Normal;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // the arrow buttons are not catched with OnKeyDown()
            // instead we need to override ProcessCmdKey
            if (keyData == Keys.Up || keyData == Keys.Left)
            {
                SendKeys.Send("+{TAB}");
                return true;
            }
            else if (keyData == Keys.Down || keyData == Keys.Right)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            // if not handled by us, pass it to the parent class
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        public bool PerformClickIfHotKeyPressed(Keys key)
        {
            // Returns true only when this button clicked, so a caller can tell whether the key was
            // consumed.
            if (key == HotKey && Enabled && Visible)
            {
                PerformClick();
                return true;
            }
            return false;
        }

        public void PerformClick()
        {
            Focus(); 
            // As in OnClick, the custom "_click" handler runs first and false cancels the click.
            if (CustomEventHandler != null && !CustomEventHandler(this, Name + EVENTSUFFIX_CLICK, ParentScreen)) return;
            // Calls base.OnClick directly, which skips this class's Enabled/Pushed guard and
            // raises no "_click_after" event.
            base.OnClick(new EventArgs());
        }

        public void PerformLayoutChange()
        {
            ControlDefaults.PerformCommonLayoutChangeOnControl(this);
        }

        public void SetDetailsTextWithoutTranslation(String text)
        {
            myDetailsText = text;
            // Stores the text unchanged and repaints only this control, not its children.
            Invalidate();
        }


        private ScreenBase FindScreen(Control parent)
        {
            // Recurses up the parent chain until it finds a ScreenBase or runs out of parents.
            if (parent == null)
                return null;
            else if (parent is ScreenBase)
                return parent as ScreenBase;
            else
                return FindScreen(parent.Parent);
        }

        public string CustomFieldName
        {
            get { return Name; }
        }
        public object CustomValue { get; set; }
        /// <summary>
        /// Read by the Text setter, so it must be set before Text for the caption to skip
        /// translation.
        /// </summary>
        public bool IsCustomControl { get; set; }
        public string CustomLabel
        {
            get
            {
                return Text;
            }
            set
            {
                // Goes through the Text setter, so the label is translated unless IsCustomControl
                // is set.
                Text = value;
            }
        }

    }
}
