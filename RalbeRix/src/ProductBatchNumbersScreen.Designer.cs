using System.Drawing;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.Utilities;

namespace RalbeRix.Screens
{
    partial class ProductBatchNumbersScreen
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
            TextBatch = new BxLabelledTextBox();
            TextBatchQuantity = new BxLabelledTextBox();
            ButtonAdd = new BxButton();
            ButtonUpdate = new BxButton();
            HeaderBatches = new BxDataRepeaterHeader();
            DataBatches = new BxDataRepeater();
            ScrollBar = new BxVScrollBar();
            PanelVisualizer = new Panel();
            ElementImage = new BxDataRepeaterValueElement();
            ElementNumber = new BxDataRepeaterValueElement();
            ElementQuantity = new BxDataRepeaterValueElement();
            TextQuantity = new BxLabelledStaticTextBox();
            TextTotalQuantity = new BxLabelledStaticTextBox();
            ButtonCancel = new BxButton();
            ButtonDone = new BxButton();
            ButtonDelete = new BxButton();
            ButtonAutopick = new BxButton();
            PanelVisualizer.SuspendLayout();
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
            TextProductionOrder.Size = new Size(1152, 35);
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
            TextResource.Size = new Size(1152, 35);
            TextResource.TabIndex = 1;
            TextResource.TabStop = false;
            TextResource.TextAlign = HorizontalAlignment.Left;
            TextResource.UoM = null;
            TextResource.Value = null;
            // 
            // TextBatch
            // 
            TextBatch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextBatch.AutoClickButtonOnTabPress = null;
            TextBatch.Caption = "Batch Number";
            TextBatch.CustomEventHandler = null;
            TextBatch.CustomValue = null;
            TextBatch.IsCustomControl = false;
            TextBatch.LabelWidth = 300;
            TextBatch.Location = new Point(16, 94);
            TextBatch.Margin = new Padding(0, 0, 16, 4);
            TextBatch.MaxLength = 32767;
            TextBatch.Name = "TextBatch";
            TextBatch.PasswordChar = '\0';
            TextBatch.ReadOnly = false;
            TextBatch.Size = new Size(1152, 35);
            TextBatch.TabIndex = 2;
            TextBatch.TextAlign = HorizontalAlignment.Left;
            TextBatch.UoM = null;
            TextBatch.Value = null;
            TextBatch.TextBoxValidating += new System.ComponentModel.CancelEventHandler(TextBatch_TextBoxValidating);
            // 
            // TextBatchQuantity
            // 
            TextBatchQuantity.AutoClickButtonOnTabPress = null;
            TextBatchQuantity.Caption = "Batch Quantity";
            TextBatchQuantity.CustomEventHandler = null;
            TextBatchQuantity.CustomValue = null;
            TextBatchQuantity.IsCustomControl = false;
            TextBatchQuantity.LabelWidth = 300;
            TextBatchQuantity.Location = new Point(16, 133);
            TextBatchQuantity.Margin = new Padding(0, 0, 16, 4);
            TextBatchQuantity.MaxLength = 32767;
            TextBatchQuantity.Name = "TextBatchQuantity";
            TextBatchQuantity.PasswordChar = '\0';
            TextBatchQuantity.ReadOnly = false;
            TextBatchQuantity.Size = new Size(632, 35);
            TextBatchQuantity.TabIndex = 3;
            TextBatchQuantity.TextAlign = HorizontalAlignment.Right;
            TextBatchQuantity.UoM = null;
            TextBatchQuantity.UoMAlignment = UoMAlignment.PostFixWithSpace;
            TextBatchQuantity.Value = null;
            TextBatchQuantity.ValueType = Types.Quantity;
            // 
            // ButtonAdd
            // 
            ButtonAdd.CustomEventHandler = null;
            ButtonAdd.HotKey = Keys.F9;
            ButtonAdd.Location = new Point(664, 133);
            ButtonAdd.Margin = new Padding(0, 16, 16, 4);
            ButtonAdd.Name = "ButtonAdd";
            ButtonAdd.Size = new Size(200, 35);
            ButtonAdd.TabIndex = 4;
            ButtonAdd.Text = "Add";
            ButtonAdd.Click += new System.EventHandler(ButtonAdd_Click);
            // 
            // ButtonUpdate
            // 
            ButtonUpdate.CustomEventHandler = null;
            ButtonUpdate.HotKey = Keys.F10;
            ButtonUpdate.Location = new Point(880, 133);
            ButtonUpdate.Margin = new Padding(0, 16, 16, 4);
            ButtonUpdate.Name = "ButtonUpdate";
            ButtonUpdate.Size = new Size(200, 35);
            ButtonUpdate.TabIndex = 5;
            ButtonUpdate.Text = "Update";
            ButtonUpdate.Click += new System.EventHandler(ButtonUpdate_Click);
            // 
            // HeaderBatches
            // 
            HeaderBatches.BackColor = Color.FromArgb(246, 246, 246);
            HeaderBatches.DataRepeater = DataBatches;
            HeaderBatches.Font = new Font("Tahoma", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            HeaderBatches.Location = new Point(16, 178);
            HeaderBatches.Name = "HeaderBatches";
            HeaderBatches.Size = new Size(1117, 35);
            HeaderBatches.TabIndex = 6;
            // 
            // DataBatches
            // 
            DataBatches.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DataBatches.BackColor = Color.FromArgb(231, 231, 231);
            DataBatches.CustomEventHandler = null;
            DataBatches.CustomInternalDataEventHandler = null;
            DataBatches.CustomValue = null;
            DataBatches.DataSource = null;
            DataBatches.DefaultImage = null;
            DataBatches.FocusedIndex = -1;
            DataBatches.FocusedItem = null;
            DataBatches.ForeColor = Color.FromArgb(0, 0, 0);
            DataBatches.HasCustomExternalScreen = false;
            DataBatches.Header = HeaderBatches;
            DataBatches.IsCustomControl = false;
            DataBatches.Location = new Point(16, 213);
            DataBatches.Name = "DataBatches";
            DataBatches.ScrollBar = ScrollBar;
            DataBatches.SelectedSortingMethod = null;
            DataBatches.SelectedSortingMethodIsAscending = false;
            DataBatches.Size = new Size(1117, 159);
            DataBatches.SortingMethods = null;
            DataBatches.TabIndex = 7;
            DataBatches.Text = "bxDataRepeater1";
            DataBatches.Visualizer = null;
            DataBatches.FocusedChanged += new System.EventHandler(DataBatches_FocusedChanged);
            // 
            // ScrollBar
            // 
            ScrollBar.Location = new Point(1133, 213);
            ScrollBar.Maximum = 1;
            ScrollBar.Name = "ScrollBar";
            ScrollBar.Size = new Size(35, 159);
            ScrollBar.SmallChange = 22;
            ScrollBar.TabIndex = 8;
            ScrollBar.TabStop = false;
            ScrollBar.Text = "ScrollBar";
            ScrollBar.Value = 0;
            // 
            // PanelVisualizer
            // 
            PanelVisualizer.Controls.Add(ElementImage);
            PanelVisualizer.Controls.Add(ElementNumber);
            PanelVisualizer.Controls.Add(ElementQuantity);
            PanelVisualizer.Location = new Point(36, 250);
            PanelVisualizer.Name = "PanelVisualizer";
            PanelVisualizer.Size = new Size(894, 70);
            PanelVisualizer.TabIndex = 9;
            PanelVisualizer.Visible = false;
            // 
            // ElementImage
            // 
            ElementImage.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            ElementImage.Location = new Point(3, 3);
            ElementImage.Name = "ElementImage";
            ElementImage.Size = new Size(64, 64);
            ElementImage.TabIndex = 0;
            ElementImage.Text = "Image";
            ElementImage.UoM = null;
            ElementImage.ValueType = Types.Image;
            // 
            // ElementNumber
            // 
            ElementNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ElementNumber.DataField = "SerialBatchNumber";
            ElementNumber.Location = new Point(73, 3);
            ElementNumber.Name = "ElementNumber";
            ElementNumber.Size = new Size(598, 33);
            ElementNumber.TabIndex = 1;
            ElementNumber.Text = "Batch Number";
            ElementNumber.UoM = null;
            // 
            // ElementQuantity
            // 
            ElementQuantity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ElementQuantity.DataField = "Quantity";
            ElementQuantity.Location = new Point(677, 3);
            ElementQuantity.Name = "ElementQuantity";
            ElementQuantity.Size = new Size(214, 33);
            ElementQuantity.TabIndex = 2;
            ElementQuantity.Text = "Quantity";
            ElementQuantity.UoM = null;
            ElementQuantity.UoMAlignment = UoMAlignment.PostFixWithSpace;
            ElementQuantity.ValueType = Types.Quantity;
            // 
            // TextQuantity
            // 
            TextQuantity.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            TextQuantity.Caption = "Quantity";
            TextQuantity.CustomValue = null;
            TextQuantity.IsCustomControl = false;
            TextQuantity.LabelWidth = 300;
            TextQuantity.Location = new Point(16, 375);
            TextQuantity.Margin = new Padding(0, 0, 16, 4);
            TextQuantity.Name = "TextQuantity";
            TextQuantity.Size = new Size(500, 35);
            TextQuantity.TabIndex = 10;
            TextQuantity.TabStop = false;
            TextQuantity.TextAlign = HorizontalAlignment.Right;
            TextQuantity.UoM = null;
            TextQuantity.UoMAlignment = UoMAlignment.PostFixWithSpace;
            TextQuantity.ValueType = Types.Quantity;
            TextQuantity.Value = null;
            // 
            // TextTotalQuantity
            // 
            TextTotalQuantity.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            TextTotalQuantity.Caption = "Of";
            TextTotalQuantity.CustomValue = null;
            TextTotalQuantity.IsCustomControl = false;
            TextTotalQuantity.LabelWidth = 80;
            TextTotalQuantity.Location = new Point(532, 375);
            TextTotalQuantity.Margin = new Padding(0, 0, 16, 4);
            TextTotalQuantity.Name = "TextTotalQuantity";
            TextTotalQuantity.Size = new Size(280, 35);
            TextTotalQuantity.TabIndex = 11;
            TextTotalQuantity.TabStop = false;
            TextTotalQuantity.TextAlign = HorizontalAlignment.Right;
            TextTotalQuantity.UoM = null;
            TextTotalQuantity.UoMAlignment = UoMAlignment.PostFixWithSpace;
            TextTotalQuantity.ValueType = Types.Quantity;
            TextTotalQuantity.Value = null;
            // 
            // ButtonCancel
            // 
            ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonCancel.CustomEventHandler = null;
            ButtonCancel.HotKey = Keys.Escape;
            ButtonCancel.Location = new Point(16, 430);
            ButtonCancel.Margin = new Padding(0, 16, 16, 4);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new Size(200, 50);
            ButtonCancel.TabIndex = 12;
            ButtonCancel.Text = "Cancel";
            ButtonCancel.Click += new System.EventHandler(ButtonCancel_Click);
            // 
            // ButtonDone
            // 
            ButtonDone.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonDone.CustomEventHandler = null;
            ButtonDone.HotKey = Keys.F1;
            ButtonDone.Location = new Point(232, 430);
            ButtonDone.Margin = new Padding(0, 16, 16, 4);
            ButtonDone.Name = "ButtonDone";
            ButtonDone.Size = new Size(200, 50);
            ButtonDone.TabIndex = 13;
            ButtonDone.Text = "Done";
            ButtonDone.Click += new System.EventHandler(ButtonDone_Click);
            // 
            // ButtonDelete
            // 
            ButtonDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonDelete.CustomEventHandler = null;
            ButtonDelete.HotKey = Keys.F2;
            ButtonDelete.Location = new Point(448, 430);
            ButtonDelete.Margin = new Padding(0, 16, 16, 4);
            ButtonDelete.Name = "ButtonDelete";
            ButtonDelete.Size = new Size(200, 50);
            ButtonDelete.TabIndex = 14;
            ButtonDelete.Text = "Delete";
            ButtonDelete.Click += new System.EventHandler(ButtonDelete_Click);
            // 
            // ButtonAutopick
            // 
            ButtonAutopick.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonAutopick.CustomEventHandler = null;
            ButtonAutopick.HotKey = Keys.F3;
            ButtonAutopick.Location = new Point(664, 430);
            ButtonAutopick.Margin = new Padding(0, 16, 16, 4);
            ButtonAutopick.Name = "ButtonAutopick";
            ButtonAutopick.Size = new Size(200, 50);
            ButtonAutopick.TabIndex = 15;
            ButtonAutopick.Text = "Autopick";
            ButtonAutopick.Click += new System.EventHandler(ButtonAutopick_Click);
            // 
            // ProductBatchNumbersScreen
            // 
            AutoScaleMode = AutoScaleMode.None;
            Caption = "Product Batch Numbers";
            Controls.Add(ButtonAutopick);
            Controls.Add(ButtonDelete);
            Controls.Add(ButtonDone);
            Controls.Add(ButtonCancel);
            Controls.Add(TextTotalQuantity);
            Controls.Add(TextQuantity);
            Controls.Add(PanelVisualizer);
            Controls.Add(ScrollBar);
            Controls.Add(DataBatches);
            Controls.Add(HeaderBatches);
            Controls.Add(ButtonUpdate);
            Controls.Add(ButtonAdd);
            Controls.Add(TextBatchQuantity);
            Controls.Add(TextBatch);
            Controls.Add(TextResource);
            Controls.Add(TextProductionOrder);
            FocusedControlOnActivate = TextBatch;
            Name = "ProductBatchNumbersScreen";
            Size = new Size(1184, 500);
            PanelVisualizer.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private BxLabelledStaticTextBox TextProductionOrder;
        private BxLabelledStaticTextBox TextResource;
        private BxLabelledTextBox TextBatch;
        private BxLabelledTextBox TextBatchQuantity;
        private BxButton ButtonAdd;
        private BxButton ButtonUpdate;
        private BxDataRepeaterHeader HeaderBatches;
        private BxDataRepeater DataBatches;
        private BxVScrollBar ScrollBar;
        private Panel PanelVisualizer;
        private BxDataRepeaterValueElement ElementImage;
        private BxDataRepeaterValueElement ElementNumber;
        private BxDataRepeaterValueElement ElementQuantity;
        private BxLabelledStaticTextBox TextQuantity;
        private BxLabelledStaticTextBox TextTotalQuantity;
        private BxButton ButtonCancel;
        private BxButton ButtonDone;
        private BxButton ButtonDelete;
        private BxButton ButtonAutopick;
    }
}
