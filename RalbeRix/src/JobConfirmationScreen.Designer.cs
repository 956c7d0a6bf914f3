using System.Drawing;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.Utilities;

namespace RalbeRix.Screens
{
    partial class JobConfirmationScreen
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
            TextProductQty = new BxLabelledStaticTextBox();
            TextResourceQty = new BxLabelledStaticTextBox();
            TextSerialBatch = new BxLabelledStaticTextBox();
            TextMaterials = new BxLabelledStaticTextBox();
            TextByProducts = new BxLabelledStaticTextBox();
            ButtonDone = new BxButton();
            ButtonCancel = new BxButton();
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
            // TextProductQty
            // 
            TextProductQty.Caption = "Product Quantity";
            TextProductQty.CustomValue = null;
            TextProductQty.IsCustomControl = false;
            TextProductQty.LabelWidth = 300;
            TextProductQty.Location = new Point(16, 94);
            TextProductQty.Margin = new Padding(0, 0, 16, 4);
            TextProductQty.Name = "TextProductQty";
            TextProductQty.Size = new Size(577, 35);
            TextProductQty.TabIndex = 2;
            TextProductQty.TabStop = false;
            TextProductQty.TextAlign = HorizontalAlignment.Right;
            TextProductQty.UoM = null;
            TextProductQty.UoMAlignment = UoMAlignment.PostFixWithSpace;
            TextProductQty.Value = null;
            TextProductQty.ValueType = Types.Quantity;
            // 
            // TextResourceQty
            // 
            TextResourceQty.Caption = "Resource Quantity";
            TextResourceQty.CustomValue = null;
            TextResourceQty.IsCustomControl = false;
            TextResourceQty.LabelWidth = 300;
            TextResourceQty.Location = new Point(16, 133);
            TextResourceQty.Margin = new Padding(0, 0, 16, 4);
            TextResourceQty.Name = "TextResourceQty";
            TextResourceQty.Size = new Size(577, 35);
            TextResourceQty.TabIndex = 3;
            TextResourceQty.TabStop = false;
            TextResourceQty.TextAlign = HorizontalAlignment.Right;
            TextResourceQty.UoM = null;
            TextResourceQty.UoMAlignment = UoMAlignment.PostFixWithSpace;
            TextResourceQty.Value = null;
            TextResourceQty.ValueType = Types.Quantity;
            // 
            // TextSerialBatch
            // 
            TextSerialBatch.Caption = "ConfirmationSerialBatch";
            TextSerialBatch.CustomValue = null;
            TextSerialBatch.IsCustomControl = false;
            TextSerialBatch.LabelWidth = 300;
            TextSerialBatch.Location = new Point(16, 172);
            TextSerialBatch.Margin = new Padding(0, 0, 16, 4);
            TextSerialBatch.Name = "TextSerialBatch";
            TextSerialBatch.Size = new Size(577, 35);
            TextSerialBatch.TabIndex = 4;
            TextSerialBatch.TabStop = false;
            TextSerialBatch.TextAlign = HorizontalAlignment.Right;
            TextSerialBatch.UoM = null;
            TextSerialBatch.Value = null;
            TextSerialBatch.ValueType = Types.Integer;
            // 
            // TextMaterials
            // 
            TextMaterials.Caption = "ConfirmationMaterials";
            TextMaterials.CustomValue = null;
            TextMaterials.IsCustomControl = false;
            TextMaterials.LabelWidth = 300;
            TextMaterials.Location = new Point(16, 211);
            TextMaterials.Margin = new Padding(0, 0, 16, 4);
            TextMaterials.Name = "TextMaterials";
            TextMaterials.Size = new Size(577, 35);
            TextMaterials.TabIndex = 5;
            TextMaterials.TabStop = false;
            TextMaterials.TextAlign = HorizontalAlignment.Right;
            TextMaterials.UoM = null;
            TextMaterials.Value = null;
            TextMaterials.ValueType = Types.Integer;
            // 
            // TextByProducts
            // 
            TextByProducts.Caption = "ConfirmationByProducts";
            TextByProducts.CustomValue = null;
            TextByProducts.IsCustomControl = false;
            TextByProducts.LabelWidth = 300;
            TextByProducts.Location = new Point(16, 250);
            TextByProducts.Margin = new Padding(0, 0, 16, 4);
            TextByProducts.Name = "TextByProducts";
            TextByProducts.Size = new Size(577, 35);
            TextByProducts.TabIndex = 6;
            TextByProducts.TabStop = false;
            TextByProducts.TextAlign = HorizontalAlignment.Right;
            TextByProducts.UoM = null;
            TextByProducts.Value = null;
            TextByProducts.ValueType = Types.Integer;
            // 
            // ButtonDone
            // 
            ButtonDone.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonDone.CustomEventHandler = null;
            ButtonDone.HotKey = Keys.F1;
            ButtonDone.Location = new Point(16, 430);
            ButtonDone.Margin = new Padding(0, 16, 16, 4);
            ButtonDone.Name = "ButtonDone";
            ButtonDone.Size = new Size(200, 50);
            ButtonDone.TabIndex = 7;
            ButtonDone.Text = "Done";
            ButtonDone.Click += new System.EventHandler(ButtonDone_Click);
            // 
            // ButtonCancel
            // 
            ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonCancel.CustomEventHandler = null;
            ButtonCancel.HotKey = Keys.Escape;
            ButtonCancel.Location = new Point(232, 430);
            ButtonCancel.Margin = new Padding(0, 16, 16, 4);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new Size(200, 50);
            ButtonCancel.TabIndex = 8;
            ButtonCancel.Text = "Cancel";
            ButtonCancel.Click += new System.EventHandler(ButtonCancel_Click);
            // 
            // JobConfirmationScreen
            // 
            AutoScaleMode = AutoScaleMode.None;
            Caption = "Job Confirmation";
            Controls.Add(ButtonCancel);
            Controls.Add(ButtonDone);
            Controls.Add(TextByProducts);
            Controls.Add(TextMaterials);
            Controls.Add(TextSerialBatch);
            Controls.Add(TextResourceQty);
            Controls.Add(TextProductQty);
            Controls.Add(TextResource);
            Controls.Add(TextProductionOrder);
            FocusedControlOnActivate = ButtonDone;
            Name = "JobConfirmationScreen";
            Size = new Size(1079, 500);
            ResumeLayout(false);
        }

        #endregion

        private BxLabelledStaticTextBox TextProductionOrder;
        private BxLabelledStaticTextBox TextResource;
        private BxLabelledStaticTextBox TextProductQty;
        private BxLabelledStaticTextBox TextResourceQty;
        private BxLabelledStaticTextBox TextSerialBatch;
        private BxLabelledStaticTextBox TextMaterials;
        private BxLabelledStaticTextBox TextByProducts;
        private BxButton ButtonDone;
        private BxButton ButtonCancel;
    }
}
