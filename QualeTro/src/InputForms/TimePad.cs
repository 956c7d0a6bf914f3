/*
 * Lets the user pick a time of day for a BxLabelledTextBox with hour and minute step buttons and a
 * current-time button. ShowDialog must run first: it stores the box, saves its Value, seeds Time
 * from that value or from the clock, places the pad and shows it without blocking. Each change
 * goes through AdjustTime or ButtonNow_Click into Time. ShowTime then splits the formatted time
 * into the hour, minute and suffix boxes and writes it to the target box. Enter sets
 * ForceDeactivate so closing keeps the text, while Cancel or lost focus writes the saved Value
 * back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.Utilities;

namespace QualeTro.InputForms
{
    /// <summary>
    /// Modeless hour/minute picker for a BxLabelledTextBox. Time holds the edited value and every
    /// change is written to the box; Enter keeps it, Cancel or lost focus restores the opening
    /// value.
    /// </summary>
    public class TimePad : Form
    {
        /// <summary>
        /// These boxes are display-only, with TabStop false, and only ShowTime fills them.
        /// </summary>
        private BxLabelledStaticTextBox TextHour;
        private BxLabelledStaticTextBox TextMinute;
        private InputPadButton ButtonHourIncrement;
        private InputPadButton ButtonMinuteIncrement;
        private InputPadButton ButtonHourDecrement;
        private InputPadButton ButtonMinuteDecrement;
        private BxLabelledStaticTextBox TextAmPm;
        private InputPadButton ButtonEnter;
        private InputPadButton ButtonCancel;
        private InputPadButton ButtonNow;

        private BxLabelledTextBox TextBox { get; set; }
        private Object DefaultValue { get; set; }
        /// <summary>
        /// Every time AdjustTime or ButtonNow_Click builds has zero seconds; the opening value from
        /// the box may carry days or seconds until the first step.
        /// </summary>
        private TimeSpan Time { get; set; }
        private Boolean ForceDeactivate { get; set; }
        private String KeysToSend { get; set; }
        private System.ComponentModel.IContainer components = null;

        public TimePad()
        {
            InitializeComponent();
        }

        public void ShowDialog(BxLabelledTextBox textBox)
        {
            TextBox = textBox;

            Font = ControlDefaults.GetDefaultFont(this);
            float ratio = ControlDefaults.GetLayoutRatio();
            Height = Convert.ToInt32(ratio * Height);
            Width = Convert.ToInt32(ratio * Width);

            ControlDefaults.PerformLayoutChangeOnControlCollection(Controls);

            BackColor = TextBox.BackColor;

            // backup default value
            DefaultValue = TextBox.Value;

            // A null value starts from the current time with seconds dropped; any other value must
            // be a TimeSpan or the cast throws.
            Time = TextBox.Value == null ? TimeSpan.FromMinutes(Math.Floor(DateTime.Now.TimeOfDay.TotalMinutes)) : (TimeSpan)TextBox.Value;
            TextBox.Text = Utility.ToUIString(Time, Types.Time, UoMAlignment.None, null);

            // position the keypad so it's visible
            Point p = TextBox.PointToScreen(Point.Empty);
            p.Offset(TextBox.LabelWidth, TextBox.Height + 1);
            if (p.X + Width > TextBox.ParentForm.Right)
                p.Offset(TextBox.ParentForm.Right - p.X - Width, 0);
            // Flips above the box when the pad would pass the parent form's bottom edge.
            if (p.Y + Height > TextBox.ParentForm.Bottom)
                p.Offset(0, -Height - 2 - TextBox.Height);
            Location = p;

            ButtonNow.Text = "\u0088";

            // The three display boxes and the target box are filled before the pad appears.
            ShowTime();

            Show(textBox.ParentForm);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var borderPen = new Pen(ControlDefaults.ControlBorder))
            {
                e.Graphics.DrawRectangle(borderPen, new Rectangle(0, 0, Width - 1, Height - 1));
            }
        }

        /// <summary>
        /// Splits the formatted time on the first time-separator character: part 0 is the hour,
        /// part 1 the minutes plus any suffix after a space. E.g. "9:05 PM" gives "9", "05", "PM";
        /// with no suffix the AM/PM box is hidden. The string needs a separator, or parts[1]
        /// throws.
        /// </summary>
        private void ShowTime()
        {
            String s = Utility.ToUIString(Time);
            // Only the first character of TimeSeparator is used. If the format shows seconds,
            // "9:05:00" splits into three parts and the "00" is ignored.
            String[] parts = s.Split(new char[] { Utility.TimeSeparator[0] });
            TextHour.Text = parts[0];
            if (parts[1].Contains(" "))
            {
                TextMinute.Text = parts[1].Substring(0, parts[1].IndexOf(" "));
                TextAmPm.Text = parts[1].Substring(parts[1].IndexOf(" ") + 1);
            }
            else
            {
                TextAmPm.Visible = false;
                TextMinute.Text = parts[1];
            }
            // Writing the box on every change keeps it matching the pad, so Enter keeps exactly
            // what is shown.
            TextBox.Text = Utility.ToUIString(Time);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // Deactivation without Enter is a cancel: the opening value is restored and no keys
            // are replayed.
            if (!ForceDeactivate)
            {
                KeysToSend = null;
                // Setting Value replaces the text ShowTime has been writing with the value
                // captured at open.
                TextBox.Value = DefaultValue;
                Close();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            try
            {
                TextBox.ParentForm.Activate();
                TextBox.Focus();
                if (!String.IsNullOrEmpty(KeysToSend))
                    System.Windows.Forms.SendKeys.Send(KeysToSend);
            }
            catch { }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Calling the override directly also raises Deactivate to subscribers, the same as a
            // real focus loss.
            OnDeactivate(new EventArgs());
        }

        private void ButtonEnter_Click(object sender, EventArgs e)
        {
            // Set before Close so the deactivation raised while closing keeps the picked time
            // instead of restoring it.
            ForceDeactivate = true;
            Close();
            TextBox.Focus();
            // The TAB moves focus from the box to the next control in the parent form's tab order.
            SendKeys.Send("{TAB}");
        }

        private void ButtonNow_Click(object sender, EventArgs e)
        {
            // Flooring total minutes drops seconds: 14:37:52 is 877.87 minutes, floored to 877,
            // which gives 14:37.
            Time = TimeSpan.FromMinutes(Math.Floor(DateTime.Now.TimeOfDay.TotalMinutes));
            ShowTime();
        }

        private void ButtonHourIncrement_Click(object sender, EventArgs e)
        {
            // Each step button changes one field only, which the carry rule in AdjustTime depends
            // on.
            AdjustTime(1, 0);
        }

        private void ButtonMinuteIncrement_Click(object sender, EventArgs e)
        {
            AdjustTime(0, 1);
        }

        private void ButtonHourDecrement_Click(object sender, EventArgs e)
        {
            AdjustTime(-1, 0);
        }

        private void ButtonMinuteDecrement_Click(object sender, EventArgs e)
        {
            AdjustTime(0, -1);
        }

        /// <summary>
        /// Minutes wrap and carry into the hour; hours wrap within 0 to 23. E.g. 23:59 plus one
        /// minute gives 00:00, and 00:00 minus one gives 23:59. A carry replaces deltaHour, so each
        /// call should change only one field.
        /// </summary>
        private void AdjustTime(int deltaHour, int deltaMinute)
        {
            // Only Hours and Minutes are read, so any days or seconds in Time are dropped on the
            // first step.
            int hour = Time.Hours;
            int minute = Time.Minutes;

            minute += deltaMinute;
            // Going down from minute 0 borrows an hour: 10:00 minus one minute gives 09:59.
            if (minute < 0)
            {
                minute = 59;
                deltaHour = -1;
            }
            if (minute > 59)
            {
                minute = 0;
                deltaHour = 1;
            }
            hour += deltaHour;
            // Going down from hour 0 wraps to 23, so 00:15 minus one hour gives 23:15.
            if (hour < 0)
                hour = 23;
            if (hour > 23)
                hour = 0;

            // Rebuilding from hour and minute sets seconds to zero.
            Time = new TimeSpan(hour, minute, 0);
            ShowTime();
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
        /// Designer layout: the hour and minute columns sit at x 8 and 62, with up buttons at y 8,
        /// displays at y 62 and down buttons at y 101. The designer client size is 357x160, which
        /// ShowDialog scales by the layout ratio.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonHourIncrement = new QualeTro.InputForms.InputPadButton();
            this.ButtonMinuteIncrement = new QualeTro.InputForms.InputPadButton();
            this.ButtonHourDecrement = new QualeTro.InputForms.InputPadButton();
            this.ButtonMinuteDecrement = new QualeTro.InputForms.InputPadButton();
            this.TextMinute = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.TextHour = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.TextAmPm = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.ButtonEnter = new QualeTro.InputForms.InputPadButton();
            this.ButtonCancel = new QualeTro.InputForms.InputPadButton();
            this.ButtonNow = new QualeTro.InputForms.InputPadButton();
            this.SuspendLayout();
            // 
            // ButtonHourIncrement
            // 
            this.ButtonHourIncrement.Font = new System.Drawing.Font("Wingdings 3", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.ButtonHourIncrement.Location = new System.Drawing.Point(8, 8);
            this.ButtonHourIncrement.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.ButtonHourIncrement.Name = "ButtonHourIncrement";
            this.ButtonHourIncrement.Size = new System.Drawing.Size(50, 50);
            this.ButtonHourIncrement.TabIndex = 4;
            this.ButtonHourIncrement.Tag = "+";
            this.ButtonHourIncrement.Text = "p";
            this.ButtonHourIncrement.Click += new System.EventHandler(this.ButtonHourIncrement_Click);
            // 
            // ButtonMinuteIncrement
            // 
            this.ButtonMinuteIncrement.Font = new System.Drawing.Font("Wingdings 3", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.ButtonMinuteIncrement.Location = new System.Drawing.Point(62, 8);
            this.ButtonMinuteIncrement.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.ButtonMinuteIncrement.Name = "ButtonMinuteIncrement";
            this.ButtonMinuteIncrement.Size = new System.Drawing.Size(50, 50);
            this.ButtonMinuteIncrement.TabIndex = 5;
            this.ButtonMinuteIncrement.Tag = "+";
            this.ButtonMinuteIncrement.Text = "p";
            this.ButtonMinuteIncrement.Click += new System.EventHandler(this.ButtonMinuteIncrement_Click);
            // 
            // ButtonHourDecrement
            // 
            this.ButtonHourDecrement.Font = new System.Drawing.Font("Wingdings 3", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.ButtonHourDecrement.Location = new System.Drawing.Point(8, 101);
            this.ButtonHourDecrement.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.ButtonHourDecrement.Name = "ButtonHourDecrement";
            this.ButtonHourDecrement.Size = new System.Drawing.Size(50, 50);
            this.ButtonHourDecrement.TabIndex = 7;
            this.ButtonHourDecrement.Tag = "-";
            this.ButtonHourDecrement.Text = "q";
            this.ButtonHourDecrement.Click += new System.EventHandler(this.ButtonHourDecrement_Click);
            // 
            // ButtonMinuteDecrement
            // 
            this.ButtonMinuteDecrement.Font = new System.Drawing.Font("Wingdings 3", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.ButtonMinuteDecrement.Location = new System.Drawing.Point(62, 101);
            this.ButtonMinuteDecrement.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.ButtonMinuteDecrement.Name = "ButtonMinuteDecrement";
            this.ButtonMinuteDecrement.Size = new System.Drawing.Size(50, 50);
            this.ButtonMinuteDecrement.TabIndex = 8;
            this.ButtonMinuteDecrement.Tag = "-";
            this.ButtonMinuteDecrement.Text = "q";
            this.ButtonMinuteDecrement.Click += new System.EventHandler(this.ButtonMinuteDecrement_Click);
            // 
            // TextMinute
            // 
            this.TextMinute.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TextMinute.LabelWidth = 0;
            this.TextMinute.Location = new System.Drawing.Point(62, 62);
            this.TextMinute.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.TextMinute.Name = "TextMinute";
            this.TextMinute.Size = new System.Drawing.Size(50, 35);
            this.TextMinute.TabIndex = 2;
            this.TextMinute.TabStop = false;
            this.TextMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextMinute.UoM = null;
            this.TextMinute.Value = null;
            // 
            // TextHour
            // 
            this.TextHour.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TextHour.LabelWidth = 0;
            this.TextHour.Location = new System.Drawing.Point(8, 62);
            this.TextHour.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.TextHour.Name = "TextHour";
            this.TextHour.Size = new System.Drawing.Size(50, 35);
            this.TextHour.TabIndex = 0;
            this.TextHour.TabStop = false;
            this.TextHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextHour.UoM = null;
            this.TextHour.Value = null;
            this.TextHour.ValueType = QualeTro.Utilities.Types.Integer;
            // 
            // TextAmPm
            // 
            this.TextAmPm.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TextAmPm.LabelWidth = 0;
            this.TextAmPm.Location = new System.Drawing.Point(116, 62);
            this.TextAmPm.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextAmPm.Name = "TextAmPm";
            this.TextAmPm.Size = new System.Drawing.Size(233, 35);
            this.TextAmPm.TabIndex = 10;
            this.TextAmPm.TabStop = false;
            this.TextAmPm.UoM = null;
            this.TextAmPm.Value = null;
            // 
            // ButtonEnter
            // 
            this.ButtonEnter.Font = new System.Drawing.Font("Wingdings 3", 20F);
            this.ButtonEnter.Location = new System.Drawing.Point(274, 101);
            this.ButtonEnter.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.ButtonEnter.Name = "ButtonEnter";
            this.ButtonEnter.Size = new System.Drawing.Size(75, 50);
            this.ButtonEnter.TabIndex = 16;
            this.ButtonEnter.Tag = "";
            this.ButtonEnter.Text = "8";
            this.ButtonEnter.Click += new System.EventHandler(this.ButtonEnter_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Font = new System.Drawing.Font("Wingdings 2", 24F);
            this.ButtonCancel.Location = new System.Drawing.Point(195, 101);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 50);
            this.ButtonCancel.TabIndex = 17;
            this.ButtonCancel.Tag = "";
            this.ButtonCancel.Text = "O";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonNow
            // 
            this.ButtonNow.Font = new System.Drawing.Font("Wingdings 2", 22F);
            this.ButtonNow.Location = new System.Drawing.Point(116, 101);
            this.ButtonNow.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.ButtonNow.Name = "ButtonNow";
            this.ButtonNow.Size = new System.Drawing.Size(75, 50);
            this.ButtonNow.TabIndex = 18;
            this.ButtonNow.Tag = "";
            this.ButtonNow.Click += new System.EventHandler(this.ButtonNow_Click);
            // 
            // TimePad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(357, 160);
            this.Controls.Add(this.ButtonNow);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonEnter);
            this.Controls.Add(this.TextAmPm);
            this.Controls.Add(this.ButtonMinuteDecrement);
            this.Controls.Add(this.ButtonHourDecrement);
            this.Controls.Add(this.ButtonMinuteIncrement);
            this.Controls.Add(this.ButtonHourIncrement);
            this.Controls.Add(this.TextMinute);
            this.Controls.Add(this.TextHour);
            this.Font = new System.Drawing.Font("Verdana", 20F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TimePad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DatePad";
            this.ResumeLayout(false);

        }
    }
}
