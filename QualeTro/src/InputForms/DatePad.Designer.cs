namespace QualeTro.InputForms
{
    partial class DatePad
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ButtonDatePart1Increment = new InputPadButton();
            this.ButtonDatePart2Increment = new InputPadButton();
            this.ButtonDatePart3Increment = new InputPadButton();
            this.ButtonDatePart1Decrement = new InputPadButton();
            this.ButtonDatePart2Decrement = new InputPadButton();
            this.ButtonDatePart3Decrement = new InputPadButton();
            this.bxLabelledStaticText4 = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.bxLabelledStaticText3 = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.bxLabelledStaticText1 = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.TextDayName = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.ButtonEnter = new InputPadButton();
            this.ButtonCancel = new InputPadButton();
            this.ButtonToday = new InputPadButton();
            this.SuspendLayout();
            // 
            // ButtonDatePart1Increment
            // 
            this.ButtonDatePart1Increment.Font = new System.Drawing.Font("Wingdings 3", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 2);
            this.ButtonDatePart1Increment.Location = new System.Drawing.Point(8, 8);
            this.ButtonDatePart1Increment.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.ButtonDatePart1Increment.Name = "ButtonDatePart1Increment";
            this.ButtonDatePart1Increment.Size = new System.Drawing.Size(40, 50);
            this.ButtonDatePart1Increment.TabIndex = 4;
            this.ButtonDatePart1Increment.Tag = "+";
            this.ButtonDatePart1Increment.Text = "p";
            this.ButtonDatePart1Increment.TextOffset = new System.Drawing.Point(0, 0);
            this.ButtonDatePart1Increment.Click += new System.EventHandler(this.ButtonDatePartPressed);
            // 
            // ButtonDatePart2Increment
            // 
            this.ButtonDatePart2Increment.Font = new System.Drawing.Font("Wingdings 3", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 2);
            this.ButtonDatePart2Increment.Location = new System.Drawing.Point(72, 8);
            this.ButtonDatePart2Increment.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.ButtonDatePart2Increment.Name = "ButtonDatePart2Increment";
            this.ButtonDatePart2Increment.Size = new System.Drawing.Size(40, 50);
            this.ButtonDatePart2Increment.TabIndex = 5;
            this.ButtonDatePart2Increment.Tag = "+";
            this.ButtonDatePart2Increment.Text = "p";
            this.ButtonDatePart2Increment.TextOffset = new System.Drawing.Point(0, 0);
            this.ButtonDatePart2Increment.Click += new System.EventHandler(this.ButtonDatePartPressed);
            // 
            // ButtonDatePart3Increment
            // 
            this.ButtonDatePart3Increment.Font = new System.Drawing.Font("Wingdings 3", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 2);
            this.ButtonDatePart3Increment.Location = new System.Drawing.Point(136, 8);
            this.ButtonDatePart3Increment.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.ButtonDatePart3Increment.Name = "ButtonDatePart3Increment";
            this.ButtonDatePart3Increment.Size = new System.Drawing.Size(40, 50);
            this.ButtonDatePart3Increment.TabIndex = 6;
            this.ButtonDatePart3Increment.Tag = "+";
            this.ButtonDatePart3Increment.Text = "p";
            this.ButtonDatePart3Increment.TextOffset = new System.Drawing.Point(0, 0);
            this.ButtonDatePart3Increment.Click += new System.EventHandler(this.ButtonDatePartPressed);
            // 
            // ButtonDatePart1Decrement
            // 
            this.ButtonDatePart1Decrement.Font = new System.Drawing.Font("Wingdings 3", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 2);
            this.ButtonDatePart1Decrement.Location = new System.Drawing.Point(8, 101);
            this.ButtonDatePart1Decrement.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.ButtonDatePart1Decrement.Name = "ButtonDatePart1Decrement";
            this.ButtonDatePart1Decrement.Size = new System.Drawing.Size(40, 50);
            this.ButtonDatePart1Decrement.TabIndex = 7;
            this.ButtonDatePart1Decrement.Tag = "-";
            this.ButtonDatePart1Decrement.Text = "q";
            this.ButtonDatePart1Decrement.TextOffset = new System.Drawing.Point(0, 0);
            this.ButtonDatePart1Decrement.Click += new System.EventHandler(this.ButtonDatePartPressed);
            // 
            // ButtonDatePart2Decrement
            // 
            this.ButtonDatePart2Decrement.Font = new System.Drawing.Font("Wingdings 3", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 2);
            this.ButtonDatePart2Decrement.Location = new System.Drawing.Point(72, 101);
            this.ButtonDatePart2Decrement.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.ButtonDatePart2Decrement.Name = "ButtonDatePart2Decrement";
            this.ButtonDatePart2Decrement.Size = new System.Drawing.Size(40, 50);
            this.ButtonDatePart2Decrement.TabIndex = 8;
            this.ButtonDatePart2Decrement.Tag = "-";
            this.ButtonDatePart2Decrement.Text = "q";
            this.ButtonDatePart2Decrement.TextOffset = new System.Drawing.Point(0, 0);
            this.ButtonDatePart2Decrement.Click += new System.EventHandler(this.ButtonDatePartPressed);
            // 
            // ButtonDatePart3Decrement
            // 
            this.ButtonDatePart3Decrement.Font = new System.Drawing.Font("Wingdings 3", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 2);
            this.ButtonDatePart3Decrement.Location = new System.Drawing.Point(136, 101);
            this.ButtonDatePart3Decrement.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.ButtonDatePart3Decrement.Name = "ButtonDatePart3Decrement";
            this.ButtonDatePart3Decrement.Size = new System.Drawing.Size(40, 50);
            this.ButtonDatePart3Decrement.TabIndex = 9;
            this.ButtonDatePart3Decrement.Tag = "-";
            this.ButtonDatePart3Decrement.Text = "q";
            this.ButtonDatePart3Decrement.TextOffset = new System.Drawing.Point(0, 0);
            this.ButtonDatePart3Decrement.Click += new System.EventHandler(this.ButtonDatePartPressed);
            // 
            // bxLabelledStaticText4
            // 
            this.bxLabelledStaticText4.CustomValue = null;
            this.bxLabelledStaticText4.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.bxLabelledStaticText4.IsCustomControl = false;
            this.bxLabelledStaticText4.LabelWidth = 0;
            this.bxLabelledStaticText4.Location = new System.Drawing.Point(136, 62);
            this.bxLabelledStaticText4.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.bxLabelledStaticText4.Name = "bxLabelledStaticText4";
            this.bxLabelledStaticText4.Size = new System.Drawing.Size(40, 35);
            this.bxLabelledStaticText4.TabIndex = 3;
            this.bxLabelledStaticText4.TabStop = false;
            this.bxLabelledStaticText4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxLabelledStaticText4.UoM = null;
            this.bxLabelledStaticText4.Value = null;
            // 
            // bxLabelledStaticText3
            // 
            this.bxLabelledStaticText3.CustomValue = null;
            this.bxLabelledStaticText3.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.bxLabelledStaticText3.IsCustomControl = false;
            this.bxLabelledStaticText3.LabelWidth = 0;
            this.bxLabelledStaticText3.Location = new System.Drawing.Point(72, 62);
            this.bxLabelledStaticText3.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.bxLabelledStaticText3.Name = "bxLabelledStaticText3";
            this.bxLabelledStaticText3.Size = new System.Drawing.Size(40, 35);
            this.bxLabelledStaticText3.TabIndex = 2;
            this.bxLabelledStaticText3.TabStop = false;
            this.bxLabelledStaticText3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxLabelledStaticText3.UoM = null;
            this.bxLabelledStaticText3.Value = null;
            // 
            // bxLabelledStaticText1
            // 
            this.bxLabelledStaticText1.CustomValue = null;
            this.bxLabelledStaticText1.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.bxLabelledStaticText1.IsCustomControl = false;
            this.bxLabelledStaticText1.LabelWidth = 0;
            this.bxLabelledStaticText1.Location = new System.Drawing.Point(8, 62);
            this.bxLabelledStaticText1.Margin = new System.Windows.Forms.Padding(0, 0, 24, 4);
            this.bxLabelledStaticText1.Name = "bxLabelledStaticText1";
            this.bxLabelledStaticText1.Size = new System.Drawing.Size(40, 35);
            this.bxLabelledStaticText1.TabIndex = 0;
            this.bxLabelledStaticText1.TabStop = false;
            this.bxLabelledStaticText1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxLabelledStaticText1.UoM = null;
            this.bxLabelledStaticText1.Value = null;
            this.bxLabelledStaticText1.ValueType = QualeTro.Utilities.Types.Integer;
            // 
            // TextDayName
            // 
            this.TextDayName.CustomValue = null;
            this.TextDayName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.TextDayName.IsCustomControl = false;
            this.TextDayName.LabelWidth = 0;
            this.TextDayName.Location = new System.Drawing.Point(258, 62);
            this.TextDayName.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextDayName.Name = "TextDayName";
            this.TextDayName.Size = new System.Drawing.Size(233, 35);
            this.TextDayName.TabIndex = 10;
            this.TextDayName.TabStop = false;
            this.TextDayName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextDayName.UoM = null;
            this.TextDayName.Value = null;
            // 
            // ButtonEnter
            // 
            this.ButtonEnter.Font = new System.Drawing.Font("Wingdings 3", 20F);
            this.ButtonEnter.Location = new System.Drawing.Point(416, 101);
            this.ButtonEnter.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.ButtonEnter.Name = "ButtonEnter";
            this.ButtonEnter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonEnter.Size = new System.Drawing.Size(75, 50);
            this.ButtonEnter.TabIndex = 16;
            this.ButtonEnter.Tag = "";
            this.ButtonEnter.Text = "8";
            this.ButtonEnter.TextOffset = new System.Drawing.Point(0, 0);
            this.ButtonEnter.Click += new System.EventHandler(this.ButtonEnter_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Font = new System.Drawing.Font("Wingdings 2", 24F);
            this.ButtonCancel.Location = new System.Drawing.Point(337, 101);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 50);
            this.ButtonCancel.TabIndex = 17;
            this.ButtonCancel.Tag = "";
            this.ButtonCancel.Text = "O";
            this.ButtonCancel.TextOffset = new System.Drawing.Point(0, 0);
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonToday
            // 
            this.ButtonToday.Font = new System.Drawing.Font("Webdings", 22F);
            this.ButtonToday.Location = new System.Drawing.Point(258, 101);
            this.ButtonToday.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.ButtonToday.Name = "ButtonToday";
            this.ButtonToday.Size = new System.Drawing.Size(75, 50);
            this.ButtonToday.TabIndex = 18;
            this.ButtonToday.Tag = "";
            this.ButtonToday.Text = "¦";
            this.ButtonToday.TextOffset = new System.Drawing.Point(0, 0);
            this.ButtonToday.Click += new System.EventHandler(this.ButtonToday_Click);
            // 
            // DatePad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 160);
            this.Controls.Add(this.ButtonToday);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonEnter);
            this.Controls.Add(this.TextDayName);
            this.Controls.Add(this.ButtonDatePart3Decrement);
            this.Controls.Add(this.ButtonDatePart2Decrement);
            this.Controls.Add(this.ButtonDatePart1Decrement);
            this.Controls.Add(this.ButtonDatePart3Increment);
            this.Controls.Add(this.ButtonDatePart2Increment);
            this.Controls.Add(this.ButtonDatePart1Increment);
            this.Controls.Add(this.bxLabelledStaticText4);
            this.Controls.Add(this.bxLabelledStaticText3);
            this.Controls.Add(this.bxLabelledStaticText1);
            this.Font = new System.Drawing.Font("Verdana", 20F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DatePad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DatePad";
            this.ResumeLayout(false);

        }

        #endregion

        private QualeTro.Controls.BxLabelledStaticTextBox bxLabelledStaticText1;
        private QualeTro.Controls.BxLabelledStaticTextBox bxLabelledStaticText3;
        private QualeTro.Controls.BxLabelledStaticTextBox bxLabelledStaticText4;
        private InputPadButton ButtonDatePart1Increment;
        private InputPadButton ButtonDatePart2Increment;
        private InputPadButton ButtonDatePart3Increment;
        private InputPadButton ButtonDatePart1Decrement;
        private InputPadButton ButtonDatePart2Decrement;
        private InputPadButton ButtonDatePart3Decrement;
        private QualeTro.Controls.BxLabelledStaticTextBox TextDayName;
        private InputPadButton ButtonEnter;
        private InputPadButton ButtonCancel;
        private InputPadButton ButtonToday;
    }
}
