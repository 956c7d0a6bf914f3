using System.Drawing;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.Utilities;

namespace RalbeRix.Screens
{
    partial class StopJobScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            TextProductionOrder = new BxLabelledStaticTextBox();
            TextResource = new BxLabelledStaticTextBox();
            TextStarted = new BxLabelledStaticTextBox();
            TextMinutes = new BxLabelledStaticTextBox();
            TextResourceQty = new BxLabelledTextBox();
            ButtonNext = new BxButton();
            ButtonCancel = new BxButton();
            TextProductQty = new BxLabelledTextBox();
            TextTimePerResource = new BxLabelledStaticTextBox();
            TextResourcePerTime = new BxLabelledStaticTextBox();
            TextResourcePlannedQty = new BxLabelledStaticTextBox();
            TextProductPlannedQty = new BxLabelledStaticTextBox();
            TextCompletion = new BxLabelledTextBox();
            CheckFinished = new BxLabelledCheckBox();
            TextThisDay = new BxLabelledStaticTextBox();
            TextComment = new BxLabelledTextBox();
            SuspendLayout();
            // 
            // TextProductionOrder
            // 
            TextProductionOrder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextProductionOrder.Caption = "Production Order";
            TextProductionOrder.CustomValue = null;
            TextProductionOrder.IsCustomControl = false;
            TextProductionOrder.LabelWidth = 300;
            TextProductionOrder.Location = new Point(16, 16);
            TextProductionOrder.Margin = new Padding(0, 0, 16, 4);
            TextProductionOrder.Name = "TextProductionOrder";
            TextProductionOrder.Size = new Size(1044, 35);
            TextProductionOrder.TabIndex = 0;
            TextProductionOrder.TabStop = false;
            TextProductionOrder.TextAlign = HorizontalAlignment.Left;
            TextProductionOrder.UoM = null;
            TextProductionOrder.Value = null;
            // 
            // TextResource
            // 
            TextResource.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextResource.Caption = "Resource";
            TextResource.CustomValue = null;
            TextResource.IsCustomControl = false;
            TextResource.LabelWidth = 300;
            TextResource.Location = new Point(16, 55);
            TextResource.Margin = new Padding(0, 0, 16, 4);
            TextResource.Name = "TextResource";
            TextResource.Size = new Size(1044, 35);
            TextResource.TabIndex = 1;
            TextResource.TabStop = false;
            TextResource.TextAlign = HorizontalAlignment.Left;
            TextResource.UoM = null;
            TextResource.Value = null;
            // 
            // TextStarted
            // 
            TextStarted.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextStarted.Caption = "Started";
            TextStarted.CustomValue = null;
            TextStarted.IsCustomControl = false;
            TextStarted.LabelWidth = 300;
            TextStarted.Location = new Point(16, 94);
            TextStarted.Margin = new Padding(0, 0, 16, 4);
            TextStarted.Name = "TextStarted";
            TextStarted.Size = new Size(577, 35);
            TextStarted.TabIndex = 2;
            TextStarted.TabStop = false;
            TextStarted.TextAlign = HorizontalAlignment.Left;
            TextStarted.UoM = null;
            TextStarted.Value = null;
            // 
            // TextMinutes
            // 
            TextMinutes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TextMinutes.Caption = "Minutes";
            TextMinutes.CustomValue = null;
            TextMinutes.IsCustomControl = false;
            TextMinutes.LabelWidth = 150;
            TextMinutes.Location = new Point(609, 94);
            TextMinutes.Margin = new Padding(0, 0, 16, 4);
            TextMinutes.Name = "TextMinutes";
            TextMinutes.Size = new Size(451, 35);
            TextMinutes.TabIndex = 3;
            TextMinutes.TabStop = false;
            TextMinutes.TextAlign = HorizontalAlignment.Right;
            TextMinutes.UoM = null;
            TextMinutes.UoMAlignment = UoMAlignment.PostFixWithSpace;
            TextMinutes.Value = null;
            TextMinutes.ValueType = Types.Integer;
            // 
            // TextResourceQty
            // 
            TextResourceQty.AutoClickButtonOnTabPress = null;
            TextResourceQty.Caption = "Resource Quantity";
            TextResourceQty.CustomEventHandler = null;
            TextResourceQty.CustomValue = null;
            TextResourceQty.IsCustomControl = false;
            TextResourceQty.LabelWidth = 300;
            TextResourceQty.Location = new Point(16, 289);
            TextResourceQty.Margin = new Padding(0, 0, 16, 4);
            TextResourceQty.MaxLength = 32767;
            TextResourceQty.Name = "TextResourceQty";
            TextResourceQty.PasswordChar = '\0';
            TextResourceQty.ReadOnly = false;
            TextResourceQty.Size = new Size(577, 35);
            TextResourceQty.TabIndex = 9;
            TextResourceQty.TextAlign = HorizontalAlignment.Right;
            TextResourceQty.UoM = null;
            TextResourceQty.Value = null;
            TextResourceQty.ValueType = Types.Quantity;
            // 
            // ButtonNext
            // 
            ButtonNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonNext.CustomEventHandler = null;
            ButtonNext.HotKey = Keys.F1;
            ButtonNext.Location = new Point(232, 484);
            ButtonNext.Margin = new Padding(0, 16, 16, 4);
            ButtonNext.Name = "ButtonNext";
            ButtonNext.Size = new Size(200, 50);
            ButtonNext.TabIndex = 15;
            ButtonNext.Text = "Next";
            ButtonNext.Click += new System.EventHandler(ButtonNext_Click);
            // 
            // ButtonCancel
            // 
            ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonCancel.CustomEventHandler = null;
            ButtonCancel.HotKey = Keys.Escape;
            ButtonCancel.Location = new Point(16, 484);
            ButtonCancel.Margin = new Padding(0, 16, 16, 4);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new Size(200, 50);
            ButtonCancel.TabIndex = 14;
            ButtonCancel.Text = "Cancel";
            ButtonCancel.Click += new System.EventHandler(ButtonCancel_Click);
            // 
            // TextProductQty
            // 
            TextProductQty.AutoClickButtonOnTabPress = null;
            TextProductQty.Caption = "Product Quantity";
            TextProductQty.CustomEventHandler = null;
            TextProductQty.CustomValue = null;
            TextProductQty.IsCustomControl = false;
            TextProductQty.LabelWidth = 300;
            TextProductQty.Location = new Point(16, 250);
            TextProductQty.Margin = new Padding(0, 0, 16, 4);
            TextProductQty.MaxLength = 32767;
            TextProductQty.Name = "TextProductQty";
            TextProductQty.PasswordChar = '\0';
            TextProductQty.ReadOnly = false;
            TextProductQty.Size = new Size(577, 35);
            TextProductQty.TabIndex = 7;
            TextProductQty.TextAlign = HorizontalAlignment.Right;
            TextProductQty.UoM = null;
            TextProductQty.Value = null;
            TextProductQty.ValueType = Types.Quantity;
            TextProductQty.Validating += new System.ComponentModel.CancelEventHandler(TextProductQty_Validating);
            // 
            // TextTimePerResource
            // 
            TextTimePerResource.Caption = "TpRU";
            TextTimePerResource.CustomValue = null;
            TextTimePerResource.IsCustomControl = false;
            TextTimePerResource.LabelWidth = 300;
            TextTimePerResource.Location = new Point(16, 172);
            TextTimePerResource.Margin = new Padding(0, 0, 16, 4);
            TextTimePerResource.Name = "TextTimePerResource";
            TextTimePerResource.Size = new Size(577, 35);
            TextTimePerResource.TabIndex = 5;
            TextTimePerResource.TabStop = false;
            TextTimePerResource.TextAlign = HorizontalAlignment.Right;
            TextTimePerResource.UoM = null;
            TextTimePerResource.Value = null;
            // 
            // TextResourcePerTime
            // 
            TextResourcePerTime.Caption = "RUpTP";
            TextResourcePerTime.CustomValue = null;
            TextResourcePerTime.IsCustomControl = false;
            TextResourcePerTime.LabelWidth = 300;
            TextResourcePerTime.Location = new Point(16, 211);
            TextResourcePerTime.Margin = new Padding(0, 0, 16, 4);
            TextResourcePerTime.Name = "TextResourcePerTime";
            TextResourcePerTime.Size = new Size(577, 35);
            TextResourcePerTime.TabIndex = 6;
            TextResourcePerTime.TabStop = false;
            TextResourcePerTime.TextAlign = HorizontalAlignment.Right;
            TextResourcePerTime.UoM = null;
            TextResourcePerTime.Value = null;
            // 
            // TextResourcePlannedQty
            // 
            TextResourcePlannedQty.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextResourcePlannedQty.Caption = "BasePerPlannedQuantity";
            TextResourcePlannedQty.CustomValue = null;
            TextResourcePlannedQty.IsCustomControl = false;
            TextResourcePlannedQty.LabelWidth = 300;
            TextResourcePlannedQty.Location = new Point(609, 289);
            TextResourcePlannedQty.Margin = new Padding(0, 0, 16, 4);
            TextResourcePlannedQty.Name = "TextResourcePlannedQty";
            TextResourcePlannedQty.Size = new Size(451, 35);
            TextResourcePlannedQty.TabIndex = 10;
            TextResourcePlannedQty.TabStop = false;
            TextResourcePlannedQty.TextAlign = HorizontalAlignment.Right;
            TextResourcePlannedQty.UoM = null;
            TextResourcePlannedQty.Value = null;
            // 
            // TextProductPlannedQty
            // 
            TextProductPlannedQty.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextProductPlannedQty.Caption = "Planned Quantity";
            TextProductPlannedQty.CustomValue = null;
            TextProductPlannedQty.IsCustomControl = false;
            TextProductPlannedQty.LabelWidth = 300;
            TextProductPlannedQty.Location = new Point(609, 250);
            TextProductPlannedQty.Margin = new Padding(0, 0, 16, 4);
            TextProductPlannedQty.Name = "TextProductPlannedQty";
            TextProductPlannedQty.Size = new Size(451, 35);
            TextProductPlannedQty.TabIndex = 8;
            TextProductPlannedQty.TabStop = false;
            TextProductPlannedQty.TextAlign = HorizontalAlignment.Right;
            TextProductPlannedQty.UoM = null;
            TextProductPlannedQty.Value = null;
            // 
            // TextCompletion
            // 
            TextCompletion.AutoClickButtonOnTabPress = null;
            TextCompletion.Caption = "Completion";
            TextCompletion.CustomEventHandler = null;
            TextCompletion.CustomValue = null;
            TextCompletion.IsCustomControl = false;
            TextCompletion.LabelWidth = 300;
            TextCompletion.Location = new Point(16, 328);
            TextCompletion.Margin = new Padding(0, 0, 16, 4);
            TextCompletion.MaxLength = 32767;
            TextCompletion.Name = "TextCompletion";
            TextCompletion.PasswordChar = '\0';
            TextCompletion.ReadOnly = false;
            TextCompletion.Size = new Size(577, 35);
            TextCompletion.TabIndex = 11;
            TextCompletion.TextAlign = HorizontalAlignment.Right;
            TextCompletion.UoM = null;
            TextCompletion.Value = null;
            TextCompletion.ValueType = Types.Percent;
            // 
            // CheckFinished
            // 
            CheckFinished.Caption = "Finished";
            CheckFinished.CustomValue = "N";
            CheckFinished.IsCustomControl = false;
            CheckFinished.LabelWidth = 300;
            CheckFinished.Location = new Point(609, 328);
            CheckFinished.Margin = new Padding(0, 0, 16, 4);
            CheckFinished.Name = "CheckFinished";
            CheckFinished.Size = new Size(335, 35);
            CheckFinished.TabIndex = 12;
            CheckFinished.Value = false;
            // 
            // TextThisDay
            // 
            TextThisDay.Caption = "This Day";
            TextThisDay.CustomValue = null;
            TextThisDay.IsCustomControl = false;
            TextThisDay.LabelWidth = 300;
            TextThisDay.Location = new Point(16, 133);
            TextThisDay.Margin = new Padding(0, 0, 16, 4);
            TextThisDay.Name = "TextThisDay";
            TextThisDay.Size = new Size(577, 35);
            TextThisDay.TabIndex = 4;
            TextThisDay.TabStop = false;
            TextThisDay.TextAlign = HorizontalAlignment.Right;
            TextThisDay.UoM = null;
            TextThisDay.UoMAlignment = UoMAlignment.PostFixWithSpace;
            TextThisDay.Value = null;
            TextThisDay.ValueType = Types.Measurement;
            // 
            // TextComment
            // 
            TextComment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextComment.AutoClickButtonOnTabPress = null;
            TextComment.Caption = "Comment";
            TextComment.CustomEventHandler = null;
            TextComment.CustomValue = null;
            TextComment.IsCustomControl = false;
            TextComment.LabelWidth = 300;
            TextComment.Location = new Point(16, 367);
            TextComment.Margin = new Padding(0, 0, 16, 4);
            TextComment.MaxLength = 32767;
            TextComment.MultiLine = true;
            TextComment.Name = "TextComment";
            TextComment.PasswordChar = '\0';
            TextComment.ReadOnly = false;
            TextComment.Size = new Size(1044, 76);
            TextComment.TabIndex = 13;
            TextComment.TextAlign = HorizontalAlignment.Left;
            TextComment.UoM = null;
            TextComment.Value = null;
            // 
            // StopJobScreen
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(TextComment);
            Controls.Add(TextThisDay);
            Controls.Add(CheckFinished);
            Controls.Add(TextCompletion);
            Controls.Add(TextProductPlannedQty);
            Controls.Add(TextResourcePlannedQty);
            Controls.Add(TextResourcePerTime);
            Controls.Add(TextTimePerResource);
            Controls.Add(TextProductQty);
            Controls.Add(ButtonCancel);
            Controls.Add(ButtonNext);
            Controls.Add(TextResourceQty);
            Controls.Add(TextMinutes);
            Controls.Add(TextStarted);
            Controls.Add(TextResource);
            Controls.Add(TextProductionOrder);
            FocusedControlOnActivate = TextProductQty;
            Name = "StopJobScreen";
            ScreenState = AppLogicBaseInterfaces.ScreenState.Normal;
            Size = new Size(1079, 554);
            ResumeLayout(false);
        }

        #endregion

        private BxLabelledStaticTextBox TextProductionOrder;
        private BxLabelledStaticTextBox TextResource;
        private BxLabelledStaticTextBox TextStarted;
        private BxLabelledStaticTextBox TextMinutes;
        private BxLabelledTextBox TextResourceQty;
        private BxButton ButtonNext;
        private BxButton ButtonCancel;
        private BxLabelledTextBox TextProductQty;
        private BxLabelledStaticTextBox TextTimePerResource;
        private BxLabelledStaticTextBox TextResourcePerTime;
        private BxLabelledStaticTextBox TextResourcePlannedQty;
        private BxLabelledStaticTextBox TextProductPlannedQty;
        private BxLabelledTextBox TextCompletion;
        private BxLabelledCheckBox CheckFinished;
        private BxLabelledStaticTextBox TextThisDay;
        private BxLabelledTextBox TextComment;
    }
}
