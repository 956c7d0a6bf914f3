/*
 * A labelled field control: a caption label on the left, a BxStaticTextBox on the right, and a
 * small arrow picture placed just left of the text box. Most properties pass straight through to
 * the inner text box. The split point is myLabelWidth. RearrangeControls sizes the label and text
 * box from it and the control width, then places the arrow. OnPaint draws the label underline and
 * the text box border at the same coordinates. Clicking the arrow hands the text to an external
 * program chosen by ValueType and DisplayType.
 */
using System;
using System.Windows.Forms;
using QualeTro.Utilities;
using System.Drawing;
using System.Diagnostics;

namespace QualeTro.Controls
{
    public partial class BxLabelledStaticTextBox: UserControl, ICustomLayoutChanger, ICustomControlField
    {
        /// <summary>
        /// Message code that WndProc drops instead of passing to the base control.
        /// </summary>
        public const int
            WM_LBUTTONDOWN = 0x0201;    /* received when left button is pressed */

        /// <summary>
        /// Pixel x-position where the label ends and the text box frame begins; read by
        /// RearrangeControls and OnPaint.
        /// </summary>
        int myLabelWidth;

        public BxLabelledStaticTextBox()
        {
            this.myLabelWidth = ControlDefaults.DefaultLabelledControlLabelWidth;

            InitializeComponent();

            // Must follow InitializeComponent because it moves the inner controls that method
            // creates, replacing the designer's fixed positions with ones derived from
            // myLabelWidth.
            this.RearrangeControls();

            this.Margin = ControlDefaults.DefaultControlMargin;

            this.TabStop = false;
        }

        [System.ComponentModel.DefaultValue(Types.String)]
        [System.ComponentModel.Category("Bx")]
        public Types ValueType
        {
            get
            {
                return this.InnerTextBox.ValueType;
            }
            set
            {
                this.InnerTextBox.ValueType = value;

                // Alignment follows the new type, and arrow visibility is recomputed because it
                // depends on ValueType.
                if (this.InnerTextBox != null) this.InnerTextBox.TextAlign = Utility.GetHorizontalAlignmentForType(this.ValueType);

                ShowYellowArrowIfNeeded();
            }
        }

        [System.ComponentModel.DefaultValue(DisplayTypes.None)]
        [System.ComponentModel.Category("Bx")]
        public DisplayTypes DisplayType
        {
            get
            {
                return this.InnerTextBox.DisplayType;
            }
            set
            {
                this.InnerTextBox.DisplayType = value;

                // The arrow is shown for String values only when a DisplayType is set, so this
                // must be rechecked here.
                ShowYellowArrowIfNeeded();
            }
        }

        [System.ComponentModel.DefaultValue(UoMAlignment.None)]
        [System.ComponentModel.Category("Bx")]
        public UoMAlignment UoMAlignment
        {
            get
            {
                return this.InnerTextBox.UoMAlignment;
            }
            set
            {
                this.InnerTextBox.UoMAlignment = value;
            }
        }

        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Bx")]
        public string UoM
        {
            get
            {
                return this.InnerTextBox.UoM;
            }
            set
            {
                this.InnerTextBox.UoM = value;
            }
        }

        [System.ComponentModel.DefaultValue(ControlDefaults.DefaultLabelledControlLabelWidth)]
        [System.ComponentModel.Category("Bx")]
        public int LabelWidth
        {
            get
            {
                return this.myLabelWidth;
            }
            set
            {
                this.myLabelWidth = value;

                // Applies the new width at once, so label, text box, arrow and border move
                // together.
                this.RearrangeControls();
            }
        }

        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Bx")]
        public string Caption
        {
            get
            {
                return this.InnerLabel.Text;
            }
            set
            {
                // Captions of ordinary controls go through ControlDefaults translation; custom
                // fields keep their text as given, as does SetCaptionWithoutTranslation.
                if (!this.IsCustomControl) this.InnerLabel.Text = ControlDefaults.GetTranslatedText(value);
                else this.InnerLabel.Text = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Bx")]
        public new string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;

                // The inner controls get prefixed names, e.g. Name "Price" gives "tbPrice" and
                // "lbPrice".
                this.InnerTextBox.Name = "tb" + value;
                this.InnerLabel.Name = "lb" + value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public new string Text
        {
            get
            {
                return this.InnerTextBox.Text;
            }
            set
            {
                this.InnerTextBox.Text = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public new object Value
        {
            get
            {
                return this.InnerTextBox.Value;
            }
            set
            {
                this.InnerTextBox.Value = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public new HorizontalAlignment TextAlign
        {
            get
            {
                return this.InnerTextBox.TextAlign;
            }
            set
            {
                this.InnerTextBox.TextAlign = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsCustomControl { get; set; }

        private void RearrangeControls()
        {
            // Leaves one-pixel gaps around x = LabelWidth where OnPaint draws the border. With
            // LabelWidth 250 and width 500: label 249 wide, text box at 251 and 500-250-2 = 248
            // wide, matching the designer values.
            this.InnerLabel.Width = this.LabelWidth - 1;

            this.InnerTextBox.Left = this.LabelWidth + 1;

            this.InnerTextBox.Width = this.Width - this.LabelWidth - 2;

            // The arrow is positioned from the text box's Left, so it must be placed after the
            // text box moves.
            ShowYellowArrowIfNeeded();

            // Passing true also repaints the child controls, and the repaint redraws the border
            // lines for the new split.
            this.Invalidate(true);
        }

        private void ShowYellowArrowIfNeeded()
        {
            // Keeps the arrow square, with a side of Height-1. For height 35 it is 34, so Left =
            // 251-34-2 = 215, inside the right end of the label area.
            this.InnerYellowArrow.Width = this.InnerYellowArrow.Height = this.Height - 1;

            this.InnerYellowArrow.Left = this.InnerTextBox.Left - this.InnerYellowArrow.Width - 2;

            //show yellow arrow link
            this.InnerYellowArrow.Visible = (this.ValueType == Types.FileName || this.ValueType == Types.Folder) ||
                                    (this.ValueType == Types.String && this.DisplayType != DisplayTypes.None);
        }

        public void SetCaptionWithoutTranslation(string caption)
        {
            this.InnerLabel.Text = caption;
        }

        public void SetInnerTextBoxBackgroundColor(Color color)
        {
            this.InnerTextBox.BackColor = color;
        }

        protected override void WndProc(ref Message m)
        {
            // Left-button-down messages sent to this container's own window are swallowed, so
            // clicks on its bare surface get no base handling. The inner controls have their own
            // windows and get their own messages.
            if (m.Msg != WM_LBUTTONDOWN)
                base.WndProc(ref m);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The underline runs along the label's bottom edge from x = 0 to LabelWidth-1.
            using (Pen pen = new Pen(ControlDefaults.LabelUnderline))
            {
                e.Graphics.DrawLine(pen, 0, this.InnerLabel.Top + this.InnerLabel.Height, this.LabelWidth - 1, this.InnerLabel.Top + this.InnerLabel.Height);
            }

            // Four lines frame the text box on the outer pixel ring: top y = 0, bottom y =
            // Height-1, left x = LabelWidth, right x = Width-1. The corner pixels are left
            // undrawn.
            using (Pen pen = new Pen(ControlDefaults.ControlBorder))
            {
                e.Graphics.DrawLine(pen, this.LabelWidth + 1, 0, this.Width - 2, 0);
                e.Graphics.DrawLine(pen, this.LabelWidth + 1, this.Height - 1, this.Width - 2, this.Height - 1);
                e.Graphics.DrawLine(pen, this.LabelWidth, 1, this.LabelWidth, this.Height - 2);
                e.Graphics.DrawLine(pen, this.Width - 1, 1, this.Width - 1, this.Height - 2);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Resize can occur before the inner controls exist, so layout is skipped until both
            // have been created.
            if (this.InnerLabel != null && this.InnerTextBox != null) this.RearrangeControls();
        }

        public void PerformLayoutChange()
        {
            ControlDefaults.PerformCommonLayoutChangeOnControl(this);

            //The label's width has to be changed too.
            this.LabelWidth = Convert.ToInt32(ControlDefaults.GetLayoutRatio() * this.LabelWidth);
        }

        /// <summary>
        /// Folder values open the file explorer on the path. FileName and LinkToWeb pass the text
        /// to the shell to open. Address and GPSCoordinate build a map query URL. Email builds a
        /// mailto link, and Telephone builds a call URI. Any other type does nothing. Exceptions
        /// from launching are swallowed, so a failed launch shows nothing to the user.
        /// </summary>
        private void InnerYellowArrow_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ValueType == Types.Folder)
                {
                    Process.Start("explorer.exe", this.Text);
                }
                else if (this.ValueType == Types.FileName)
                {
                    Process.Start(this.Text);
                }
                else if (this.ValueType == Types.String)
                {
                    switch (this.DisplayType)
                    {
                        case DisplayTypes.Address:
                        case DisplayTypes.GPSCoordinate:
                            Process.Start(string.Format("https://maps.google.com/maps?f=q&q={0}&t=m&y&z=17", this.Text));
                            break;
                        case DisplayTypes.Email:
                            Process.Start(string.Format("mailto:{0}", this.Text));
                            break;
                        case DisplayTypes.LinkToWeb:
                            Process.Start(this.Text);
                            break;
                        case DisplayTypes.Telephone:
                            Process.Start(@"Skype:" + this.Text + "?call");
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region ICustomControlField Members

        public string CustomFieldName
        {
            get
            {
                // Same as Name, i.e. base.Name, not the prefixed inner names.
                return this.Name;
            }
        }

        public object CustomValue
        {
            get
            {
                // Returns the typed Value when one is set, otherwise the displayed text. The
                // setter writes only Value.
                return this.Value != null ? this.Value : this.Text;
            }
            set
            {
                this.Value = value;
            }
        }

        public string CustomLabel
        {
            get
            {
                return this.Caption;
            }
            set
            {
                this.Caption = value;
            }
        }

        #endregion
    }
}
