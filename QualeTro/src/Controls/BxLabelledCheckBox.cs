/*
 * Pairs a caption label with a CheckBoxEx inside one UserControl and exposes the pair as a single
 * field. The inner box's CheckedChanged, Validating and Validated events are passed on as
 * ValueModified, CheckBoxValidating and CheckBoxValidated. Its state is read and written through
 * Value, or as "Y"/"N" text through the ICustomControlField members. CaptionOnRight moves the two
 * child controls through RearrangeControls, and OnPaint draws an underline beneath the caption
 * side. Up, Down and Enter move focus to the previous or next control by sending Tab keystrokes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QualeTro.Utilities;

namespace QualeTro.Controls
{
	public class BxLabelledCheckBox : UserControl, ICustomControlField
    {
        /// <summary>
        /// Which side the caption sits on; RearrangeControls and OnPaint both read it, so it is
        /// changed only through CaptionOnRight.
        /// </summary>
        bool myCaptionOnRight;
		public event System.ComponentModel.CancelEventHandler CheckBoxValidating;
		public event System.EventHandler CheckBoxValidated;
		public event EventHandler ValueModified;



        [DefaultValue("")]
        [Category("Bx")]
        public string Caption
        {
            get
            {
                return InnerLabel.Text;
            }
            set
            {
				// Captions go through ControlDefaults.GetTranslatedText unless IsCustomControl is
				// set, in which case the text is kept exactly as given; the flag is checked only
				// at assignment, so set IsCustomControl before Caption.
				if(!IsCustomControl)
                    InnerLabel.Text = ControlDefaults.GetTranslatedText(value);
                else
                    InnerLabel.Text = value;
            }
        }

        [DefaultValue(ControlDefaults.DefaultLabelledControlLabelWidth)]
        [Category("Bx")]
        public int LabelWidth
        {
            get
            {
                // The caption width is whatever the control's width leaves beside the check box:
                // with the default 235-pixel width and 35-pixel box it is 200, and setting 300
                // makes the control 335 wide.
                return Width - InnerCheckBox.Width;
            }
            set
            {
                Width = value + InnerCheckBox.Width;
            }
        }

        [DefaultValue(false)]
        [Category("Bx")]
        public bool CaptionOnRight
        {
            get
            {
                return myCaptionOnRight;
            }
            set
            {
                // The flag is stored before rearranging because RearrangeControls reads it.
                myCaptionOnRight = value;
                RearrangeControls();
            }
        }

        [DefaultValue(false)]
        [Category("Bx")]
        public new string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
                // The inner box is renamed to match, so Name "Active" gives "cbActive".
                InnerCheckBox.Name = "cb" + value;
            }
        }


		[Browsable(false)]
		public bool IsCustomControl
		{
			get;
			set;
		}


		public new bool Enabled
        {
            get
            {
                return InnerCheckBox.Enabled;
            }
            set
            {
                InnerCheckBox.Enabled = value;
                // TabStop follows the enabled state so that tabbing skips a disabled field.
                this.TabStop = value;
                // The control's own Enabled stays as it is, so its EnabledChanged never comes.
                BxLabelledCheckBox_EnabledChanged(this, EventArgs.Empty);
            }
        }

        public BxLabelledCheckBox()
        {
            InitializeComponent();
            // Set after InitializeComponent, so this margin replaces the one from the designer
            // code.
            this.Margin = QualeTro.Controls.ControlDefaults.DefaultControlMargin;

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(ControlDefaults.LabelUnderline))
            {
                // The underline runs along the bottom of the label and covers only the caption
                // part: from the box's right edge to the control's right edge when the caption is
                // on the right, otherwise from 0 to LabelWidth - 1. With the default label top 1
                // and height 33, it lands on row 34, the last row of a 35-pixel control.
                if (myCaptionOnRight)
                {
                        e.Graphics.DrawLine(pen, InnerCheckBox.Width, InnerLabel.Top + InnerLabel.Height,
                            Width - 1, InnerLabel.Top + InnerLabel.Height);
                }
                else
                {
                    e.Graphics.DrawLine(pen, 0, InnerLabel.Top + InnerLabel.Height,
                        LabelWidth - 1, InnerLabel.Top + InnerLabel.Height);
                }
            }
        }
        
		void InnerCheckBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
			// Passes the event on only if no earlier handler has cancelled; the sender passed on
			// is the inner check box, not this control.
			if (CheckBoxValidating != null && !e.Cancel)
				CheckBoxValidating(sender, e);
        }

		public bool Value
		{
			get
			{
				return InnerCheckBox.Checked;
			}
			set
			{
				InnerCheckBox.Checked = value;
			}
		}
		void InnerCheckBox_Validated(object sender, System.EventArgs e)
		{
			if (CheckBoxValidated != null)
				CheckBoxValidated(sender, e);
		}

        private void InnerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
			// Unlike the validation events, ValueModified reports this control as the sender.
			if (ValueModified != null)
				ValueModified(this, e);
        }


		private void InnerCheckBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter acts like Tab and moves focus to the next control; it is marked handled so
			// that nothing else processes the key.
			if (!e.Handled && e.KeyChar == (char)Keys.Enter)
			{
				SendKeys.Send("{TAB}");
				e.Handled = true;
			}
		}
		/// <summary>
		/// Up and Down are caught here, before the focused child sees them, and are turned into
		/// Shift+Tab and Tab; returning true stops any further processing of the key.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Up)
			{
				SendKeys.Send("+{TAB}");
				return true;
			}
			if (keyData == Keys.Down)
			{
				SendKeys.Send("{TAB}");
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void InnerLabel_Click(object sender, EventArgs e)
		{
			// Clicking the caption gives focus to the box without toggling it.
			InnerCheckBox.Focus();
		}

		private void BxLabelledCheckBox_EnabledChanged(object sender, EventArgs e)
		{
			// Enabled here reads the inner box's state; the caption colour is reset to ControlText
			// whether the control is enabled or not.
			InnerCheckBox.BackColor = Enabled ? ControlDefaults.ControlBackground : ControlDefaults.ControlDisabledBackground;
			InnerLabel.ForeColor = ControlDefaults.ControlText;
		}

		private void RearrangeControls()
        {
            // The box is anchored to the edge opposite the caption so it keeps its place when the
            // control is resized, while the label is anchored on all sides and stretches.
            if( myCaptionOnRight)
            {
                InnerCheckBox.Left = 0;
                InnerLabel.Left = InnerCheckBox.Width;
                InnerCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            }
            else
            {
                InnerCheckBox.Left = InnerLabel.Width;
                InnerLabel.Left = 0;
                InnerCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            }
        }


        /// <summary>
        /// Skips translation even when IsCustomControl is false.
        /// </summary>
        public void SetCaptionWithoutTranslation(string caption)
        {
            InnerLabel.Text = caption;
        }



        public string CustomFieldName
        {
            get { return Name; }
        }

        public object CustomValue
        {
            get
            {
                // Stored as "Y" or "N". On set, only the exact string "Y" checks the box; "y",
                // "N", null and any other string clear it, and a value that is not a string fails
                // the cast.
                return Value ? "Y" : "N";
            }
            set
            {
                Value = ((string)value) == "Y";
            }
        }

        public string CustomLabel
        {
            get
            {
                return Caption;
            }
            set
            {
                Caption = value;
            }
        }

        #region Desinger Generated Code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.InnerCheckBox = new QualeTro.Controls.CheckBoxEx();
            this.InnerLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // InnerCheckBox
            // 
            this.InnerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.InnerCheckBox.Checked = false;
            this.InnerCheckBox.Location = new System.Drawing.Point(200, 0);
            this.InnerCheckBox.Name = "InnerCheckBox";
            this.InnerCheckBox.Size = new System.Drawing.Size(35, 35);
            this.InnerCheckBox.TabIndex = 1;
            this.InnerCheckBox.CheckedChanged += new System.EventHandler(this.InnerCheckBox_CheckedChanged);
            this.InnerCheckBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InnerCheckBox_KeyPress);
            this.InnerCheckBox.Validating += new System.ComponentModel.CancelEventHandler(this.InnerCheckBox_Validating);
            this.InnerCheckBox.Validated += new System.EventHandler(this.InnerCheckBox_Validated);
            // 
            // InnerLabel
            // 
            this.InnerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.InnerLabel.AutoEllipsis = true;
            this.InnerLabel.Location = new System.Drawing.Point(0, 1);
            this.InnerLabel.Name = "InnerLabel";
            this.InnerLabel.Size = new System.Drawing.Size(200, 33);
            this.InnerLabel.TabIndex = 0;
            this.InnerLabel.Click += new System.EventHandler(this.InnerLabel_Click);
            // 
            // LabelledCheckBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.InnerCheckBox);
            this.Controls.Add(this.InnerLabel);
            this.Name = "BxLabelledCheckBox";
            this.Size = new System.Drawing.Size(235, 35);
            this.EnabledChanged += new System.EventHandler(this.BxLabelledCheckBox_EnabledChanged);
            this.ResumeLayout(false);

		}

		#endregion

        private System.ComponentModel.IContainer components = null;

        private Label InnerLabel;
        private CheckBoxEx InnerCheckBox;

        #endregion
    }
}
