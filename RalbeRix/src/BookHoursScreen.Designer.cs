namespace RalbeRix.Screens
{
    partial class BookHoursScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TextProductionOrder = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.TextResource = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.TextDateFrom = new QualeTro.Controls.BxLabelledTextBox();
            this.TextTimeFrom = new QualeTro.Controls.BxLabelledTextBox();
            this.TextTimeTo = new QualeTro.Controls.BxLabelledTextBox();
            this.TextJobTime = new QualeTro.Controls.BxLabelledTextBox();
            this.TextCompletion = new QualeTro.Controls.BxLabelledTextBox();
            this.TextThisDay = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.CheckFinished = new QualeTro.Controls.BxLabelledCheckBox();
            this.TextComment = new QualeTro.Controls.BxLabelledTextBox();
            this.ButtonCancel = new QualeTro.Controls.BxButton();
            this.ButtonNext = new QualeTro.Controls.BxButton();
            this.TextProductQty = new QualeTro.Controls.BxLabelledTextBox();
            this.TextResourceQty = new QualeTro.Controls.BxLabelledTextBox();
            this.TextTimePerResource = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.TextResourcePerTime = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.TextDateTo = new QualeTro.Controls.BxLabelledTextBox();
            this.TextProductPlannedQty = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.TextBasePerPlannedQty = new QualeTro.Controls.BxLabelledStaticTextBox();
            this.SuspendLayout();
            // 
            // TextProductionOrder
            // 
            this.TextProductionOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextProductionOrder.Caption = "Production Order";
            this.TextProductionOrder.CustomValue = null;
            this.TextProductionOrder.IsCustomControl = false;
            this.TextProductionOrder.LabelWidth = 300;
            this.TextProductionOrder.Location = new System.Drawing.Point(16, 16);
            this.TextProductionOrder.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextProductionOrder.Name = "TextProductionOrder";
            this.TextProductionOrder.Size = new System.Drawing.Size(1016, 35);
            this.TextProductionOrder.TabIndex = 1;
            this.TextProductionOrder.TabStop = false;
            this.TextProductionOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextProductionOrder.UoM = null;
            this.TextProductionOrder.Value = null;
            // 
            // TextResource
            // 
            this.TextResource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextResource.Caption = "Resource";
            this.TextResource.CustomValue = null;
            this.TextResource.IsCustomControl = false;
            this.TextResource.LabelWidth = 300;
            this.TextResource.Location = new System.Drawing.Point(16, 55);
            this.TextResource.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextResource.Name = "TextResource";
            this.TextResource.Size = new System.Drawing.Size(1016, 35);
            this.TextResource.TabIndex = 2;
            this.TextResource.TabStop = false;
            this.TextResource.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextResource.UoM = null;
            this.TextResource.Value = null;
            // 
            // TextDateFrom
            // 
            this.TextDateFrom.AutoClickButtonOnTabPress = null;
            this.TextDateFrom.Caption = "Date From";
            this.TextDateFrom.CustomEventHandler = null;
            this.TextDateFrom.CustomValue = null;
            this.TextDateFrom.IsCustomControl = false;
            this.TextDateFrom.LabelWidth = 300;
            this.TextDateFrom.Location = new System.Drawing.Point(16, 94);
            this.TextDateFrom.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextDateFrom.MaxLength = 32767;
            this.TextDateFrom.Name = "TextDateFrom";
            this.TextDateFrom.PasswordChar = '\0';
            this.TextDateFrom.ReadOnly = false;
            this.TextDateFrom.Size = new System.Drawing.Size(534, 35);
            this.TextDateFrom.TabIndex = 3;
            this.TextDateFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextDateFrom.UoM = null;
            this.TextDateFrom.Value = null;
            this.TextDateFrom.ValueType = QualeTro.Utilities.Types.Date;
            this.TextDateFrom.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextDateFrom_TextBoxValidating);
            // 
            // TextTimeFrom
            // 
            this.TextTimeFrom.AutoClickButtonOnTabPress = null;
            this.TextTimeFrom.Caption = "Time From";
            this.TextTimeFrom.CustomEventHandler = null;
            this.TextTimeFrom.CustomValue = null;
            this.TextTimeFrom.IsCustomControl = false;
            this.TextTimeFrom.LabelWidth = 300;
            this.TextTimeFrom.Location = new System.Drawing.Point(16, 133);
            this.TextTimeFrom.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextTimeFrom.MaxLength = 32767;
            this.TextTimeFrom.Name = "TextTimeFrom";
            this.TextTimeFrom.PasswordChar = '\0';
            this.TextTimeFrom.ReadOnly = false;
            this.TextTimeFrom.Size = new System.Drawing.Size(534, 35);
            this.TextTimeFrom.TabIndex = 5;
            this.TextTimeFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextTimeFrom.UoM = null;
            this.TextTimeFrom.Value = null;
            this.TextTimeFrom.ValueType = QualeTro.Utilities.Types.Time;
            this.TextTimeFrom.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextTimeFrom_TextBoxValidating);
            // 
            // TextTimeTo
            // 
            this.TextTimeTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextTimeTo.AutoClickButtonOnTabPress = null;
            this.TextTimeTo.Caption = "Time To";
            this.TextTimeTo.CustomEventHandler = null;
            this.TextTimeTo.CustomValue = null;
            this.TextTimeTo.IsCustomControl = false;
            this.TextTimeTo.LabelWidth = 300;
            this.TextTimeTo.Location = new System.Drawing.Point(566, 133);
            this.TextTimeTo.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextTimeTo.MaxLength = 32767;
            this.TextTimeTo.Name = "TextTimeTo";
            this.TextTimeTo.PasswordChar = '\0';
            this.TextTimeTo.ReadOnly = false;
            this.TextTimeTo.Size = new System.Drawing.Size(466, 35);
            this.TextTimeTo.TabIndex = 6;
            this.TextTimeTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextTimeTo.UoM = null;
            this.TextTimeTo.Value = null;
            this.TextTimeTo.ValueType = QualeTro.Utilities.Types.Time;
            this.TextTimeTo.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextTimeTo_TextBoxValidating);
            // 
            // TextJobTime
            // 
            this.TextJobTime.AutoClickButtonOnTabPress = null;
            this.TextJobTime.Caption = "Job Time";
            this.TextJobTime.CustomEventHandler = null;
            this.TextJobTime.CustomValue = null;
            this.TextJobTime.IsCustomControl = false;
            this.TextJobTime.LabelWidth = 300;
            this.TextJobTime.Location = new System.Drawing.Point(16, 172);
            this.TextJobTime.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextJobTime.MaxLength = 32767;
            this.TextJobTime.Name = "TextJobTime";
            this.TextJobTime.PasswordChar = '\0';
            this.TextJobTime.ReadOnly = false;
            this.TextJobTime.Size = new System.Drawing.Size(534, 35);
            this.TextJobTime.TabIndex = 7;
            this.TextJobTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextJobTime.UoM = null;
            this.TextJobTime.UoMAlignment = QualeTro.Utilities.UoMAlignment.PostFixWithSpace;
            this.TextJobTime.Value = null;
            this.TextJobTime.ValueType = QualeTro.Utilities.Types.Measurement;
            this.TextJobTime.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextJobTime_TextBoxValidating);
            // 
            // TextCompletion
            // 
            this.TextCompletion.AutoClickButtonOnTabPress = null;
            this.TextCompletion.Caption = "Completion";
            this.TextCompletion.CustomEventHandler = null;
            this.TextCompletion.CustomValue = null;
            this.TextCompletion.IsCustomControl = false;
            this.TextCompletion.LabelWidth = 300;
            this.TextCompletion.Location = new System.Drawing.Point(16, 367);
            this.TextCompletion.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextCompletion.MaxLength = 32767;
            this.TextCompletion.Name = "TextCompletion";
            this.TextCompletion.PasswordChar = '\0';
            this.TextCompletion.ReadOnly = false;
            this.TextCompletion.Size = new System.Drawing.Size(534, 35);
            this.TextCompletion.TabIndex = 15;
            this.TextCompletion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextCompletion.UoM = null;
            this.TextCompletion.Value = null;
            this.TextCompletion.ValueType = QualeTro.Utilities.Types.Percent;
            // 
            // TextThisDay
            // 
            this.TextThisDay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextThisDay.Caption = "This Day";
            this.TextThisDay.CustomValue = null;
            this.TextThisDay.IsCustomControl = false;
            this.TextThisDay.LabelWidth = 300;
            this.TextThisDay.Location = new System.Drawing.Point(566, 172);
            this.TextThisDay.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextThisDay.Name = "TextThisDay";
            this.TextThisDay.Size = new System.Drawing.Size(466, 35);
            this.TextThisDay.TabIndex = 8;
            this.TextThisDay.TabStop = false;
            this.TextThisDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextThisDay.UoM = null;
            this.TextThisDay.UoMAlignment = QualeTro.Utilities.UoMAlignment.PostFixWithSpace;
            this.TextThisDay.Value = null;
            this.TextThisDay.ValueType = QualeTro.Utilities.Types.Measurement;
            // 
            // CheckFinished
            // 
            this.CheckFinished.Caption = "Finished";
            this.CheckFinished.CustomValue = "N";
            this.CheckFinished.IsCustomControl = false;
            this.CheckFinished.LabelWidth = 266;
            this.CheckFinished.Location = new System.Drawing.Point(566, 367);
            this.CheckFinished.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.CheckFinished.Name = "CheckFinished";
            this.CheckFinished.Size = new System.Drawing.Size(301, 35);
            this.CheckFinished.TabIndex = 16;
            this.CheckFinished.Value = false;
            // 
            // TextComment
            // 
            this.TextComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextComment.AutoClickButtonOnTabPress = null;
            this.TextComment.Caption = "Comment";
            this.TextComment.CustomEventHandler = null;
            this.TextComment.CustomValue = null;
            this.TextComment.IsCustomControl = false;
            this.TextComment.LabelWidth = 300;
            this.TextComment.Location = new System.Drawing.Point(16, 406);
            this.TextComment.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextComment.MaxLength = 32767;
            this.TextComment.MultiLine = true;
            this.TextComment.Name = "TextComment";
            this.TextComment.PasswordChar = '\0';
            this.TextComment.ReadOnly = false;
            this.TextComment.Size = new System.Drawing.Size(1016, 76);
            this.TextComment.TabIndex = 17;
            this.TextComment.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextComment.UoM = null;
            this.TextComment.Value = null;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonCancel.Location = new System.Drawing.Point(16, 501);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 18;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonNext
            // 
            this.ButtonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonNext.CustomEventHandler = null;
            this.ButtonNext.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonNext.Location = new System.Drawing.Point(232, 501);
            this.ButtonNext.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new System.Drawing.Size(200, 50);
            this.ButtonNext.TabIndex = 19;
            this.ButtonNext.Text = "Next";
            this.ButtonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            // 
            // TextProductQty
            // 
            this.TextProductQty.AutoClickButtonOnTabPress = null;
            this.TextProductQty.Caption = "Product Quantity";
            this.TextProductQty.CustomEventHandler = null;
            this.TextProductQty.CustomValue = null;
            this.TextProductQty.IsCustomControl = false;
            this.TextProductQty.LabelWidth = 300;
            this.TextProductQty.Location = new System.Drawing.Point(16, 289);
            this.TextProductQty.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextProductQty.MaxLength = 32767;
            this.TextProductQty.Name = "TextProductQty";
            this.TextProductQty.PasswordChar = '\0';
            this.TextProductQty.ReadOnly = false;
            this.TextProductQty.Size = new System.Drawing.Size(534, 35);
            this.TextProductQty.TabIndex = 11;
            this.TextProductQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextProductQty.UoM = null;
            this.TextProductQty.Value = null;
            this.TextProductQty.ValueType = QualeTro.Utilities.Types.Quantity;
            this.TextProductQty.Validating += new System.ComponentModel.CancelEventHandler(this.TextProductQty_Validating);
            // 
            // TextResourceQty
            // 
            this.TextResourceQty.AutoClickButtonOnTabPress = null;
            this.TextResourceQty.Caption = "Resource Quantity";
            this.TextResourceQty.CustomEventHandler = null;
            this.TextResourceQty.CustomValue = null;
            this.TextResourceQty.IsCustomControl = false;
            this.TextResourceQty.LabelWidth = 300;
            this.TextResourceQty.Location = new System.Drawing.Point(16, 328);
            this.TextResourceQty.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextResourceQty.MaxLength = 32767;
            this.TextResourceQty.Name = "TextResourceQty";
            this.TextResourceQty.PasswordChar = '\0';
            this.TextResourceQty.ReadOnly = false;
            this.TextResourceQty.Size = new System.Drawing.Size(534, 35);
            this.TextResourceQty.TabIndex = 13;
            this.TextResourceQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextResourceQty.UoM = null;
            this.TextResourceQty.Value = null;
            this.TextResourceQty.ValueType = QualeTro.Utilities.Types.Quantity;
            // 
            // TextTimePerResource
            // 
            this.TextTimePerResource.Caption = "TpRU";
            this.TextTimePerResource.CustomValue = null;
            this.TextTimePerResource.IsCustomControl = false;
            this.TextTimePerResource.LabelWidth = 300;
            this.TextTimePerResource.Location = new System.Drawing.Point(16, 211);
            this.TextTimePerResource.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextTimePerResource.Name = "TextTimePerResource";
            this.TextTimePerResource.Size = new System.Drawing.Size(534, 35);
            this.TextTimePerResource.TabIndex = 9;
            this.TextTimePerResource.TabStop = false;
            this.TextTimePerResource.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextTimePerResource.UoM = null;
            this.TextTimePerResource.Value = null;
            // 
            // TextResourcePerTime
            // 
            this.TextResourcePerTime.Caption = "RUpTP";
            this.TextResourcePerTime.CustomValue = null;
            this.TextResourcePerTime.IsCustomControl = false;
            this.TextResourcePerTime.LabelWidth = 300;
            this.TextResourcePerTime.Location = new System.Drawing.Point(16, 250);
            this.TextResourcePerTime.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextResourcePerTime.Name = "TextResourcePerTime";
            this.TextResourcePerTime.Size = new System.Drawing.Size(534, 35);
            this.TextResourcePerTime.TabIndex = 10;
            this.TextResourcePerTime.TabStop = false;
            this.TextResourcePerTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextResourcePerTime.UoM = null;
            this.TextResourcePerTime.Value = null;
            // 
            // TextDateTo
            // 
            this.TextDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextDateTo.AutoClickButtonOnTabPress = null;
            this.TextDateTo.Caption = "Date To";
            this.TextDateTo.CustomEventHandler = null;
            this.TextDateTo.CustomValue = null;
            this.TextDateTo.IsCustomControl = false;
            this.TextDateTo.LabelWidth = 300;
            this.TextDateTo.Location = new System.Drawing.Point(566, 94);
            this.TextDateTo.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextDateTo.MaxLength = 32767;
            this.TextDateTo.Name = "TextDateTo";
            this.TextDateTo.PasswordChar = '\0';
            this.TextDateTo.ReadOnly = false;
            this.TextDateTo.Size = new System.Drawing.Size(466, 35);
            this.TextDateTo.TabIndex = 4;
            this.TextDateTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextDateTo.UoM = null;
            this.TextDateTo.Value = null;
            this.TextDateTo.ValueType = QualeTro.Utilities.Types.Date;
            this.TextDateTo.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextDateTo_TextBoxValidating);
            // 
            // TextProductPlannedQty
            // 
            this.TextProductPlannedQty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextProductPlannedQty.Caption = "Planned Quantity";
            this.TextProductPlannedQty.CustomValue = null;
            this.TextProductPlannedQty.IsCustomControl = false;
            this.TextProductPlannedQty.LabelWidth = 300;
            this.TextProductPlannedQty.Location = new System.Drawing.Point(566, 289);
            this.TextProductPlannedQty.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextProductPlannedQty.Name = "TextProductPlannedQty";
            this.TextProductPlannedQty.Size = new System.Drawing.Size(466, 35);
            this.TextProductPlannedQty.TabIndex = 12;
            this.TextProductPlannedQty.TabStop = false;
            this.TextProductPlannedQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextProductPlannedQty.UoM = null;
            this.TextProductPlannedQty.Value = null;
            // 
            // TextBasePerPlannedQty
            // 
            this.TextBasePerPlannedQty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBasePerPlannedQty.Caption = "BasePerPlannedQuantity";
            this.TextBasePerPlannedQty.CustomValue = null;
            this.TextBasePerPlannedQty.IsCustomControl = false;
            this.TextBasePerPlannedQty.LabelWidth = 300;
            this.TextBasePerPlannedQty.Location = new System.Drawing.Point(566, 328);
            this.TextBasePerPlannedQty.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextBasePerPlannedQty.Name = "TextBasePerPlannedQty";
            this.TextBasePerPlannedQty.Size = new System.Drawing.Size(466, 35);
            this.TextBasePerPlannedQty.TabIndex = 14;
            this.TextBasePerPlannedQty.TabStop = false;
            this.TextBasePerPlannedQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBasePerPlannedQty.UoM = null;
            this.TextBasePerPlannedQty.Value = null;
            // 
            // BookHoursScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Book Hours";
            this.Controls.Add(this.TextBasePerPlannedQty);
            this.Controls.Add(this.TextProductPlannedQty);
            this.Controls.Add(this.TextDateTo);
            this.Controls.Add(this.TextResourcePerTime);
            this.Controls.Add(this.TextTimePerResource);
            this.Controls.Add(this.TextResourceQty);
            this.Controls.Add(this.TextProductQty);
            this.Controls.Add(this.ButtonNext);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.TextComment);
            this.Controls.Add(this.CheckFinished);
            this.Controls.Add(this.TextThisDay);
            this.Controls.Add(this.TextCompletion);
            this.Controls.Add(this.TextJobTime);
            this.Controls.Add(this.TextTimeTo);
            this.Controls.Add(this.TextTimeFrom);
            this.Controls.Add(this.TextDateFrom);
            this.Controls.Add(this.TextResource);
            this.Controls.Add(this.TextProductionOrder);
            this.Name = "BookHoursScreen";
            this.Size = new System.Drawing.Size(1064, 571);
            this.ResumeLayout(false);
        }

        private QualeTro.Controls.BxLabelledStaticTextBox TextProductionOrder;
        private QualeTro.Controls.BxLabelledStaticTextBox TextResource;
        private QualeTro.Controls.BxLabelledTextBox TextDateFrom;
        private QualeTro.Controls.BxLabelledTextBox TextTimeFrom;
        private QualeTro.Controls.BxLabelledTextBox TextTimeTo;
        private QualeTro.Controls.BxLabelledTextBox TextJobTime;
        private QualeTro.Controls.BxLabelledTextBox TextCompletion;
        private QualeTro.Controls.BxLabelledStaticTextBox TextThisDay;
        private QualeTro.Controls.BxLabelledCheckBox CheckFinished;
        private QualeTro.Controls.BxLabelledTextBox TextComment;
        private QualeTro.Controls.BxButton ButtonCancel;
        private QualeTro.Controls.BxButton ButtonNext;
        private QualeTro.Controls.BxLabelledTextBox TextProductQty;
        private QualeTro.Controls.BxLabelledTextBox TextResourceQty;
        private QualeTro.Controls.BxLabelledStaticTextBox TextTimePerResource;
        private QualeTro.Controls.BxLabelledStaticTextBox TextResourcePerTime;
        private QualeTro.Controls.BxLabelledTextBox TextDateTo;
        private QualeTro.Controls.BxLabelledStaticTextBox TextProductPlannedQty;
        private QualeTro.Controls.BxLabelledStaticTextBox TextBasePerPlannedQty;
    }
}
