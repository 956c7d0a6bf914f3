/*
 * Lets the user edit a BxLabelledTextBox's Text in place from a touch keypad. ShowDialog must run
 * first: it stores the target box, saves its Value for restoring, shows the number without
 * thousand separators, places the pad below or above the box, and shows it without blocking. Each
 * button press goes to ButtonClick, which uses the button's Tag to either append text or run a
 * command. Enter sets ForceDeactivate before closing, so the text is kept. Cancel, or focus
 * leaving the pad, puts the saved Value back. OnFormClosed then hands focus back to the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.Utilities;

namespace QualeTro.InputForms
{
    /// <summary>
    /// Modeless keypad under a BxLabelledTextBox that edits the box's Text directly; Enter keeps
    /// it, Cancel or lost focus restores the opening value.
    /// </summary>
    public class NumericPad : Form
    {
        /// <summary>
        /// All sixteen buttons are wired to ButtonClick in InitializeComponent, and each button's
        /// Tag, not its Text, decides what a press does.
        /// </summary>
        private InputPadButton Button7;
        private InputPadButton Button8;
        private InputPadButton Button9;
        private InputPadButton ButtonClear;
        private InputPadButton Button6;
        private InputPadButton Button5;
        private InputPadButton Button4;
        private InputPadButton ButtonEnter;
        private InputPadButton Button3;
        private InputPadButton Button2;
        private InputPadButton Button1;
        private InputPadButton ButtonDecimal;
        private InputPadButton Button0;
        private InputPadButton ButtonNegate;
        private InputPadButton ButtonDel;
        private InputPadButton ButtonCancel;
        /// <summary>
        /// This is null until ShowDialog sets it, and ButtonClick and OnDeactivate dereference it
        /// without a check.
        /// </summary>
        private BxLabelledTextBox TextBox { get; set; }
        /// <summary>
        /// This holds the box's Value, not its Text, so a cancel restores the value through the
        /// Value setter.
        /// </summary>
        private Object DefaultValue { get; set; }
        private Boolean ForceDeactivate { get; set; }
        /// <summary>
        /// OnFormClosed sends this to the box when it is not empty, and OnDeactivate clears it on
        /// cancel.
        /// </summary>
        private String KeysToSend { get; set; }
        private System.ComponentModel.IContainer components = null;

        public NumericPad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns at once: the pad is shown modeless, owned by the text box's parent form.
        /// </summary>
        public void ShowDialog(BxLabelledTextBox textBox)
        {
            TextBox = textBox;

            Font = ControlDefaults.GetDefaultFont(this);
            float ratio = ControlDefaults.GetLayoutRatio();
            // Scales the designer size by the layout ratio, e.g. 328x228 at 1.5 becomes 492x342.
            Height = Convert.ToInt32(ratio * Height);
            Width = Convert.ToInt32(ratio * Width);

            ControlDefaults.PerformLayoutChangeOnControlCollection(Controls);

            BackColor = TextBox.BackColor;

            // backup default value
            DefaultValue = TextBox.Value;

            // Thousand separators are stripped so the buttons append to plain digits.
            TextBox.Text = Utility.ToUIString(TextBox.Value, TextBox.ValueType, UoMAlignment.None, null, false).Replace(Utility.ThousandSeparator, "");
            // The button shows the same locale separator that the !!D command appends, replacing
            // the designer's ".".
            ButtonDecimal.Text = Utility.DecimalSeparator;

            // position the keypad so it's visible
            Point p = TextBox.PointToScreen(Point.Empty);
            // The pad starts just right of the label and one pixel below the box. For example, a
            // label width of 100 and a box height of 30 give an offset of (100, 31) from the box's
            // screen top-left.
            p.Offset(TextBox.LabelWidth, TextBox.Height + 1);
            // This pulls the pad left so its right edge meets the parent form's right edge. For
            // example, X 900, Width 492 and Right 1200 give an offset of -192, so X becomes 708.
            if (p.X + Width > TextBox.ParentForm.Right)
                p.Offset(TextBox.ParentForm.Right - p.X - Width, 0);
            // Flips above the box, so the pad's bottom sits one pixel above the box's top.
            if (p.Y + Height > TextBox.ParentForm.Bottom)
                p.Offset(0, -Height - 2 - TextBox.Height);
            Location = p;

            // Integer fields get no decimal separator; a disabled button raises no Click.
            ButtonDecimal.Enabled = (TextBox.ValueType != Types.Integer);

            // Because the parent form owns the pad, the pad stays in front of that form while it
            // is open.
            Show(textBox.ParentForm);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var borderPen = new Pen(ControlDefaults.ControlBorder))
            {
                // Width-1 and Height-1 keep the one-pixel outline inside the form, which has no
                // border style of its own.
                e.Graphics.DrawRectangle(borderPen, new Rectangle(0, 0, Width - 1, Height - 1));
            }
        }

        /// <summary>
        /// Tags drive behaviour: plain tags are appended as typed, tags starting with "!!" are
        /// commands. Edits leave the caret at the end.
        /// </summary>
        private void ButtonClick(Object sender, EventArgs e)
        {
            // This cast needs a sender with a non-null Tag; every button set up in
            // InitializeComponent has one.
            String tag = (sender as Control).Tag.ToString();
            if (tag.StartsWith("!!"))
            {
                switch (tag)
                {
                    case "!!R":
                        // Set before Close so the deactivation raised while closing keeps the
                        // typed text instead of restoring it; the TAB then moves to the next
                        // field.
                        ForceDeactivate = true;
                        Close();
                        TextBox.Focus();
                        SendKeys.Send("{TAB}");
                        break;
                    case "!!E":
                        // Cancel reuses the deactivate path, which restores the value and closes.
                        OnDeactivate(new EventArgs());
                        break;
                    case "!!C":
                        // After a clear, pressing Enter keeps the empty text.
                        TextBox.Text = "";
                        break;
                    case "!!B":
                        if (TextBox.Text.Length > 0)
                        {
                            // Backspace drops the last character whatever it is, so "-" becomes ""
                            // and "1." becomes "1".
                            TextBox.Text = TextBox.Text.Substring(0, TextBox.Text.Length - 1);
                            TextBox.Select(TextBox.Text.Length, 0);
                        }
                        break;
                    // Toggles a leading minus; removing it strips every '-' in the text.
                    case "!!N":
                        if (!TextBox.Text.StartsWith("-"))
                            TextBox.Text = "-" + TextBox.Text;
                        else
                            TextBox.Text = TextBox.Text.Replace("-", "");
                        TextBox.Select(TextBox.Text.Length, 0);
                        break;
                    case "!!D":
                        // A second press adds no separator and only moves the caret to the end.
                        if (!TextBox.Text.Contains(Utility.DecimalSeparator))
                            TextBox.Text += Utility.DecimalSeparator;
                        TextBox.Select(TextBox.Text.Length, 0);
                        break;
                }
            }
            else
            {
                // Digits are always appended at the end, whatever the caret position or selection.
                TextBox.Text += tag;
                TextBox.Select(TextBox.Text.Length, 0);
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            // The base call raises Deactivate to subscribers before the restore-and-close below.
            base.OnDeactivate(e);
            // Focus leaving the pad counts as cancel: the value captured at open is restored and
            // no keys are replayed on close.
            if (!ForceDeactivate)
            {
                KeysToSend = null;
                TextBox.Value = DefaultValue;
                Close();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // This runs after both Enter and cancel, and the empty catch swallows any failure from
            // activating, focusing or sending keys.
            base.OnFormClosed(e);
            try
            {
                // The parent form is activated first so the Focus call lands in the active window.
                TextBox.ParentForm.Activate();
                TextBox.Focus();
                if (!String.IsNullOrEmpty(KeysToSend))
                    System.Windows.Forms.SendKeys.Send(KeysToSend);
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 4x4 grid of 75x50 buttons stepping 79 px across and 54 px down from
        /// (8,8). For example, the last column ends at 245+75=320, which with the 8 px margin gives
        /// the 328x228 client size that ShowDialog scales.
        /// </summary>
        private void InitializeComponent()
        {
            this.Button7 = new QualeTro.InputForms.InputPadButton();
            this.Button8 = new QualeTro.InputForms.InputPadButton();
            this.Button9 = new QualeTro.InputForms.InputPadButton();
            this.ButtonClear = new QualeTro.InputForms.InputPadButton();
            this.Button6 = new QualeTro.InputForms.InputPadButton();
            this.Button5 = new QualeTro.InputForms.InputPadButton();
            this.Button4 = new QualeTro.InputForms.InputPadButton();
            this.ButtonEnter = new QualeTro.InputForms.InputPadButton();
            this.Button3 = new QualeTro.InputForms.InputPadButton();
            this.Button2 = new QualeTro.InputForms.InputPadButton();
            this.Button1 = new QualeTro.InputForms.InputPadButton();
            this.ButtonDecimal = new QualeTro.InputForms.InputPadButton();
            this.Button0 = new QualeTro.InputForms.InputPadButton();
            this.ButtonNegate = new QualeTro.InputForms.InputPadButton();
            this.ButtonDel = new QualeTro.InputForms.InputPadButton();
            this.ButtonCancel = new QualeTro.InputForms.InputPadButton();
            this.SuspendLayout();
            // 
            // Button7
            // 
            this.Button7.Location = new System.Drawing.Point(8, 8);
            this.Button7.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.Button7.Name = "Button7";
            this.Button7.Size = new System.Drawing.Size(75, 50);
            this.Button7.TabIndex = 0;
            this.Button7.Tag = "7";
            this.Button7.Text = "7";
            this.Button7.Click += new System.EventHandler(this.ButtonClick);
            // 
            // Button8
            // 
            this.Button8.Location = new System.Drawing.Point(87, 8);
            this.Button8.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.Button8.Name = "Button8";
            this.Button8.Size = new System.Drawing.Size(75, 50);
            this.Button8.TabIndex = 1;
            this.Button8.Tag = "8";
            this.Button8.Text = "8";
            this.Button8.Click += new System.EventHandler(this.ButtonClick);
            // 
            // Button9
            // 
            this.Button9.Location = new System.Drawing.Point(166, 8);
            this.Button9.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.Button9.Name = "Button9";
            this.Button9.Size = new System.Drawing.Size(75, 50);
            this.Button9.TabIndex = 2;
            this.Button9.Tag = "9";
            this.Button9.Text = "9";
            this.Button9.Click += new System.EventHandler(this.ButtonClick);
            // 
            // ButtonClear
            // 
            this.ButtonClear.Location = new System.Drawing.Point(245, 8);
            this.ButtonClear.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonClear.Name = "ButtonClear";
            this.ButtonClear.Size = new System.Drawing.Size(75, 50);
            this.ButtonClear.TabIndex = 3;
            this.ButtonClear.Tag = "!!C";
            this.ButtonClear.Text = "C";
            this.ButtonClear.Click += new System.EventHandler(this.ButtonClick);
            // 
            // Button6
            // 
            this.Button6.Location = new System.Drawing.Point(166, 62);
            this.Button6.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.Button6.Name = "Button6";
            this.Button6.Size = new System.Drawing.Size(75, 50);
            this.Button6.TabIndex = 6;
            this.Button6.Tag = "6";
            this.Button6.Text = "6";
            this.Button6.Click += new System.EventHandler(this.ButtonClick);
            // 
            // Button5
            // 
            this.Button5.Location = new System.Drawing.Point(87, 62);
            this.Button5.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(75, 50);
            this.Button5.TabIndex = 5;
            this.Button5.Tag = "5";
            this.Button5.Text = "5";
            this.Button5.Click += new System.EventHandler(this.ButtonClick);
            // 
            // Button4
            // 
            this.Button4.Location = new System.Drawing.Point(8, 62);
            this.Button4.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(75, 50);
            this.Button4.TabIndex = 4;
            this.Button4.Tag = "4";
            this.Button4.Text = "4";
            this.Button4.Click += new System.EventHandler(this.ButtonClick);
            // 
            // ButtonEnter
            // 
            this.ButtonEnter.Font = new System.Drawing.Font("Wingdings 3", 20F);
            this.ButtonEnter.Location = new System.Drawing.Point(245, 170);
            this.ButtonEnter.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonEnter.Name = "ButtonEnter";
            this.ButtonEnter.Size = new System.Drawing.Size(75, 50);
            this.ButtonEnter.TabIndex = 15;
            this.ButtonEnter.Tag = "!!R";
            this.ButtonEnter.Text = "8";
            this.ButtonEnter.Click += new System.EventHandler(this.ButtonClick);
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(166, 116);
            this.Button3.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(75, 50);
            this.Button3.TabIndex = 10;
            this.Button3.Tag = "3";
            this.Button3.Text = "3";
            this.Button3.Click += new System.EventHandler(this.ButtonClick);
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(87, 116);
            this.Button2.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(75, 50);
            this.Button2.TabIndex = 9;
            this.Button2.Tag = "2";
            this.Button2.Text = "2";
            this.Button2.Click += new System.EventHandler(this.ButtonClick);
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(8, 116);
            this.Button1.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(75, 50);
            this.Button1.TabIndex = 8;
            this.Button1.Tag = "1";
            this.Button1.Text = "1";
            this.Button1.Click += new System.EventHandler(this.ButtonClick);
            // 
            // ButtonDecimal
            // 
            this.ButtonDecimal.Location = new System.Drawing.Point(165, 170);
            this.ButtonDecimal.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDecimal.Name = "ButtonDecimal";
            this.ButtonDecimal.Size = new System.Drawing.Size(75, 50);
            this.ButtonDecimal.TabIndex = 14;
            this.ButtonDecimal.Tag = "!!D";
            this.ButtonDecimal.Text = ".";
            this.ButtonDecimal.Click += new System.EventHandler(this.ButtonClick);
            // 
            // Button0
            // 
            this.Button0.Location = new System.Drawing.Point(87, 170);
            this.Button0.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.Button0.Name = "Button0";
            this.Button0.Size = new System.Drawing.Size(75, 50);
            this.Button0.TabIndex = 13;
            this.Button0.Tag = "0";
            this.Button0.Text = "0";
            this.Button0.Click += new System.EventHandler(this.ButtonClick);
            // 
            // ButtonNegate
            // 
            this.ButtonNegate.Location = new System.Drawing.Point(8, 170);
            this.ButtonNegate.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonNegate.Name = "ButtonNegate";
            this.ButtonNegate.Size = new System.Drawing.Size(75, 50);
            this.ButtonNegate.TabIndex = 12;
            this.ButtonNegate.Tag = "!!N";
            this.ButtonNegate.Text = "+/-";
            this.ButtonNegate.Click += new System.EventHandler(this.ButtonClick);
            // 
            // ButtonDel
            // 
            this.ButtonDel.Font = new System.Drawing.Font("Wingdings", 16F);
            this.ButtonDel.Location = new System.Drawing.Point(245, 62);
            this.ButtonDel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDel.Name = "ButtonDel";
            this.ButtonDel.Size = new System.Drawing.Size(75, 50);
            this.ButtonDel.TabIndex = 7;
            this.ButtonDel.Tag = "!!B";
            this.ButtonDel.Text = "Õ";
            this.ButtonDel.Click += new System.EventHandler(this.ButtonClick);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Font = new System.Drawing.Font("Wingdings 2", 24F);
            this.ButtonCancel.Location = new System.Drawing.Point(245, 116);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 50);
            this.ButtonCancel.TabIndex = 11;
            this.ButtonCancel.Tag = "!!E";
            this.ButtonCancel.Text = "O";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonClick);
            // 
            // NumericPad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(328, 228);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonDecimal);
            this.Controls.Add(this.Button0);
            this.Controls.Add(this.ButtonNegate);
            this.Controls.Add(this.ButtonEnter);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.ButtonDel);
            this.Controls.Add(this.Button6);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.ButtonClear);
            this.Controls.Add(this.Button9);
            this.Controls.Add(this.Button8);
            this.Controls.Add(this.Button7);
            this.Font = new System.Drawing.Font("Verdana", 20F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NumericPad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NumericPad";
            this.ResumeLayout(false);

        }
    }
}
