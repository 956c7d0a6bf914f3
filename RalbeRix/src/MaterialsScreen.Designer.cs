using System.Drawing;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.Utilities;

namespace RalbeRix.Screens
{
    partial class MaterialsScreen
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
            TextItem = new BxLabelledTextBox();
            TextQuantity = new BxLabelledTextBox();
            ButtonAdd = new BxButton();
            ButtonUpdate = new BxButton();
            HeaderMaterials = new BxDataRepeaterHeader();
            DataMaterials = new BxDataRepeater();
            ScrollBar = new BxVScrollBar();
            PanelVisualizer = new Panel();
            ElementImage = new BxDataRepeaterValueElement();
            ElementItemCode = new BxDataRepeaterValueElement();
            ElementItemName = new BxDataRepeaterValueElement();
            ElementQuantity = new BxDataRepeaterValueElement();
            ElementWarehouse = new BxDataRepeaterValueElement();
            ElementIsSerial = new BxDataRepeaterValueElement();
            ElementIsBatch = new BxDataRepeaterValueElement();
            ElementUoM = new BxDataRepeaterValueElement();
            ElementPlannedQuantity = new BxDataRepeaterValueElement();
            ButtonCancel = new BxButton();
            ButtonDone = new BxButton();
            ButtonSerialBatch = new BxButton();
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
            // TextItem
            // 
            TextItem.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextItem.AutoClickButtonOnTabPress = null;
            TextItem.Caption = "Item";
            TextItem.CFLButtonEnabled = true;
            TextItem.CustomEventHandler = null;
            TextItem.CustomValue = null;
            TextItem.IsCustomControl = false;
            TextItem.LabelWidth = 300;
            TextItem.Location = new Point(16, 94);
            TextItem.Margin = new Padding(0, 0, 16, 4);
            TextItem.MaxLength = 32767;
            TextItem.Name = "TextItem";
            TextItem.PasswordChar = '\0';
            TextItem.ReadOnly = false;
            TextItem.Size = new Size(1152, 35);
            TextItem.TabIndex = 2;
            TextItem.TextAlign = HorizontalAlignment.Left;
            TextItem.UoM = null;
            TextItem.Value = null;
            TextItem.CFLClick += new System.EventHandler(TextItem_CFLClick);
            TextItem.TextBoxValidating += new System.ComponentModel.CancelEventHandler(TextItem_TextBoxValidating);
            // 
            // TextQuantity
            // 
            TextQuantity.AutoClickButtonOnTabPress = null;
            TextQuantity.Caption = "Quantity";
            TextQuantity.CustomEventHandler = null;
            TextQuantity.CustomValue = null;
            TextQuantity.IsCustomControl = false;
            TextQuantity.LabelWidth = 300;
            TextQuantity.Location = new Point(16, 133);
            TextQuantity.Margin = new Padding(0, 0, 16, 4);
            TextQuantity.MaxLength = 32767;
            TextQuantity.Name = "TextQuantity";
            TextQuantity.PasswordChar = '\0';
            TextQuantity.ReadOnly = false;
            TextQuantity.Size = new Size(632, 35);
            TextQuantity.TabIndex = 3;
            TextQuantity.TextAlign = HorizontalAlignment.Right;
            TextQuantity.UoM = null;
            TextQuantity.UoMAlignment = UoMAlignment.PostFixWithSpace;
            TextQuantity.Value = null;
            TextQuantity.ValueType = Types.Quantity;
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
            // HeaderMaterials
            // 
            HeaderMaterials.BackColor = Color.FromArgb(246, 246, 246);
            HeaderMaterials.DataRepeater = DataMaterials;
            HeaderMaterials.Font = new Font("Tahoma", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            HeaderMaterials.Location = new Point(16, 178);
            HeaderMaterials.Name = "HeaderMaterials";
            HeaderMaterials.Size = new Size(1117, 35);
            HeaderMaterials.TabIndex = 6;
            // 
            // DataMaterials
            // 
            DataMaterials.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DataMaterials.BackColor = Color.FromArgb(231, 231, 231);
            DataMaterials.CustomEventHandler = null;
            DataMaterials.CustomInternalDataEventHandler = null;
            DataMaterials.CustomValue = null;
            DataMaterials.DataSource = null;
            DataMaterials.DefaultImage = null;
            DataMaterials.FocusedIndex = -1;
            DataMaterials.FocusedItem = null;
            DataMaterials.ForeColor = Color.FromArgb(0, 0, 0);
            DataMaterials.HasCustomExternalScreen = false;
            DataMaterials.Header = HeaderMaterials;
            DataMaterials.IsCustomControl = false;
            DataMaterials.Location = new Point(16, 213);
            DataMaterials.Name = "DataMaterials";
            DataMaterials.ScrollBar = ScrollBar;
            DataMaterials.SelectedSortingMethod = null;
            DataMaterials.SelectedSortingMethodIsAscending = false;
            DataMaterials.Size = new Size(1117, 199);
            DataMaterials.SortingMethods = null;
            DataMaterials.TabIndex = 7;
            DataMaterials.Text = "bxDataRepeater1";
            DataMaterials.Visualizer = null;
            DataMaterials.FocusedChanged += new System.EventHandler(DataMaterials_FocusedChanged);
            // 
            // ScrollBar
            // 
            ScrollBar.Location = new Point(1133, 213);
            ScrollBar.Maximum = 1;
            ScrollBar.Name = "ScrollBar";
            ScrollBar.Size = new Size(35, 199);
            ScrollBar.SmallChange = 22;
            ScrollBar.TabIndex = 8;
            ScrollBar.TabStop = false;
            ScrollBar.Text = "ScrollBar";
            ScrollBar.Value = 0;
            // 
            // PanelVisualizer
            // 
            PanelVisualizer.Controls.Add(ElementImage);
            PanelVisualizer.Controls.Add(ElementItemCode);
            PanelVisualizer.Controls.Add(ElementItemName);
            PanelVisualizer.Controls.Add(ElementQuantity);
            PanelVisualizer.Controls.Add(ElementWarehouse);
            PanelVisualizer.Controls.Add(ElementIsSerial);
            PanelVisualizer.Controls.Add(ElementIsBatch);
            PanelVisualizer.Controls.Add(ElementUoM);
            PanelVisualizer.Controls.Add(ElementPlannedQuantity);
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
            // ElementItemCode
            // 
            ElementItemCode.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            ElementItemCode.DataField = "ItemCode";
            ElementItemCode.Location = new Point(73, 3);
            ElementItemCode.Name = "ElementItemCode";
            ElementItemCode.Size = new Size(200, 33);
            ElementItemCode.TabIndex = 1;
            ElementItemCode.Text = "Item";
            ElementItemCode.UoM = null;
            // 
            // ElementItemName
            // 
            ElementItemName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ElementItemName.DataField = "ItemName";
            ElementItemName.Location = new Point(279, 3);
            ElementItemName.Name = "ElementItemName";
            ElementItemName.Size = new Size(392, 33);
            ElementItemName.TabIndex = 2;
            ElementItemName.Text = "Name";
            ElementItemName.UoM = null;
            // 
            // ElementQuantity
            // 
            ElementQuantity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ElementQuantity.DataField = "Quantity";
            ElementQuantity.Location = new Point(677, 3);
            ElementQuantity.Name = "ElementQuantity";
            ElementQuantity.Size = new Size(214, 33);
            ElementQuantity.TabIndex = 3;
            ElementQuantity.Text = "Quantity";
            ElementQuantity.UoM = null;
            ElementQuantity.ValueType = Types.Quantity;
            // 
            // ElementWarehouse
            // 
            ElementWarehouse.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            ElementWarehouse.DataField = "WarehouseCode";
            ElementWarehouse.Font = new Font("Tahoma", 13F);
            ElementWarehouse.Location = new Point(73, 39);
            ElementWarehouse.Name = "ElementWarehouse";
            ElementWarehouse.Size = new Size(200, 22);
            ElementWarehouse.TabIndex = 4;
            ElementWarehouse.Text = "Warehouse";
            ElementWarehouse.UoM = null;
            // 
            // ElementIsSerial
            // 
            ElementIsSerial.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            ElementIsSerial.DataField = "IsSerial";
            ElementIsSerial.Font = new Font("Tahoma", 13F);
            ElementIsSerial.Location = new Point(279, 39);
            ElementIsSerial.Name = "ElementIsSerial";
            ElementIsSerial.Size = new Size(120, 22);
            ElementIsSerial.TabIndex = 5;
            ElementIsSerial.Text = "Serial Number";
            ElementIsSerial.UoM = null;
            ElementIsSerial.ValueType = Types.Boolean;
            // 
            // ElementIsBatch
            // 
            ElementIsBatch.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            ElementIsBatch.DataField = "IsBatch";
            ElementIsBatch.Font = new Font("Tahoma", 13F);
            ElementIsBatch.Location = new Point(405, 39);
            ElementIsBatch.Name = "ElementIsBatch";
            ElementIsBatch.Size = new Size(120, 22);
            ElementIsBatch.TabIndex = 6;
            ElementIsBatch.Text = "Batch Number";
            ElementIsBatch.UoM = null;
            ElementIsBatch.ValueType = Types.Boolean;
            // 
            // ElementUoM
            // 
            ElementUoM.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            ElementUoM.DataField = "InventoryUoM";
            ElementUoM.Font = new Font("Tahoma", 13F);
            ElementUoM.Location = new Point(531, 39);
            ElementUoM.Name = "ElementUoM";
            ElementUoM.Size = new Size(140, 22);
            ElementUoM.TabIndex = 7;
            ElementUoM.Text = "UoM";
            ElementUoM.UoM = null;
            // 
            // ElementPlannedQuantity
            // 
            ElementPlannedQuantity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ElementPlannedQuantity.DataField = "PlannedQuantity";
            ElementPlannedQuantity.Font = new Font("Tahoma", 13F);
            ElementPlannedQuantity.Location = new Point(677, 39);
            ElementPlannedQuantity.Name = "ElementPlannedQuantity";
            ElementPlannedQuantity.Size = new Size(214, 22);
            ElementPlannedQuantity.TabIndex = 8;
            ElementPlannedQuantity.Text = "Planned Quantity";
            ElementPlannedQuantity.UoM = null;
            ElementPlannedQuantity.ValueType = Types.Quantity;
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
            ButtonCancel.TabIndex = 10;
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
            ButtonDone.TabIndex = 11;
            ButtonDone.Text = "Done";
            ButtonDone.Click += new System.EventHandler(ButtonDone_Click);
            // 
            // ButtonSerialBatch
            // 
            ButtonSerialBatch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonSerialBatch.CustomEventHandler = null;
            ButtonSerialBatch.HotKey = Keys.F2;
            ButtonSerialBatch.Location = new Point(448, 430);
            ButtonSerialBatch.Margin = new Padding(0, 16, 16, 4);
            ButtonSerialBatch.Name = "ButtonSerialBatch";
            ButtonSerialBatch.Size = new Size(200, 50);
            ButtonSerialBatch.TabIndex = 12;
            ButtonSerialBatch.Text = "Serial/Batch";
            ButtonSerialBatch.Click += new System.EventHandler(ButtonSerialBatch_Click);
            // 
            // MaterialsScreen
            // 
            AutoScaleMode = AutoScaleMode.None;
            Caption = "Materials";
            Controls.Add(PanelVisualizer);
            Controls.Add(ButtonSerialBatch);
            Controls.Add(ButtonDone);
            Controls.Add(ButtonCancel);
            Controls.Add(ScrollBar);
            Controls.Add(DataMaterials);
            Controls.Add(HeaderMaterials);
            Controls.Add(ButtonUpdate);
            Controls.Add(ButtonAdd);
            Controls.Add(TextQuantity);
            Controls.Add(TextItem);
            Controls.Add(TextResource);
            Controls.Add(TextProductionOrder);
            FocusedControlOnActivate = TextItem;
            Name = "MaterialsScreen";
            Size = new Size(1184, 500);
            PanelVisualizer.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private BxLabelledStaticTextBox TextProductionOrder;
        private BxLabelledStaticTextBox TextResource;
        private BxLabelledTextBox TextItem;
        private BxLabelledTextBox TextQuantity;
        private BxButton ButtonAdd;
        private BxButton ButtonUpdate;
        private BxDataRepeaterHeader HeaderMaterials;
        private BxDataRepeater DataMaterials;
        private BxVScrollBar ScrollBar;
        private Panel PanelVisualizer;
        private BxDataRepeaterValueElement ElementImage;
        private BxDataRepeaterValueElement ElementItemCode;
        private BxDataRepeaterValueElement ElementItemName;
        private BxDataRepeaterValueElement ElementQuantity;
        private BxDataRepeaterValueElement ElementWarehouse;
        private BxDataRepeaterValueElement ElementIsSerial;
        private BxDataRepeaterValueElement ElementIsBatch;
        private BxDataRepeaterValueElement ElementUoM;
        private BxDataRepeaterValueElement ElementPlannedQuantity;
        private BxButton ButtonCancel;
        private BxButton ButtonDone;
        private BxButton ButtonSerialBatch;
    }
}
