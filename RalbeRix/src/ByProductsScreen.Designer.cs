using System.Drawing;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.Utilities;

namespace RalbeRix.Screens
{
    partial class ByProductsScreen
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
            TextProduct = new BxLabelledTextBox();
            TextQuantity = new BxLabelledTextBox();
            ButtonAdd = new BxButton();
            ButtonUpdate = new BxButton();
            HeaderProducts = new BxDataRepeaterHeader();
            DataProducts = new BxDataRepeater();
            ScrollBar = new BxVScrollBar();
            PanelVisualizer = new Panel();
            ElementProductCode = new BxDataRepeaterValueElement();
            ElementCompletedQuantity = new BxDataRepeaterValueElement();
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
            // TextProduct
            // 
            TextProduct.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextProduct.AutoClickButtonOnTabPress = null;
            TextProduct.Caption = "Product";
            TextProduct.CustomEventHandler = null;
            TextProduct.CustomValue = null;
            TextProduct.IsCustomControl = false;
            TextProduct.LabelWidth = 300;
            TextProduct.Location = new Point(16, 94);
            TextProduct.Margin = new Padding(0, 0, 16, 4);
            TextProduct.MaxLength = 32767;
            TextProduct.Name = "TextProduct";
            TextProduct.PasswordChar = '\0';
            TextProduct.ReadOnly = false;
            TextProduct.Size = new Size(1152, 35);
            TextProduct.TabIndex = 2;
            TextProduct.TextAlign = HorizontalAlignment.Left;
            TextProduct.UoM = null;
            TextProduct.Value = null;
            TextProduct.TextBoxValidating += new System.ComponentModel.CancelEventHandler(TextProduct_TextBoxValidating);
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
            // HeaderProducts
            // 
            HeaderProducts.BackColor = Color.FromArgb(246, 246, 246);
            HeaderProducts.DataRepeater = DataProducts;
            HeaderProducts.Font = new Font("Tahoma", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            HeaderProducts.Location = new Point(16, 178);
            HeaderProducts.Name = "HeaderProducts";
            HeaderProducts.Size = new Size(1117, 35);
            HeaderProducts.TabIndex = 6;
            // 
            // DataProducts
            // 
            DataProducts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DataProducts.BackColor = Color.FromArgb(231, 231, 231);
            DataProducts.CustomEventHandler = null;
            DataProducts.CustomInternalDataEventHandler = null;
            DataProducts.CustomValue = null;
            DataProducts.DataSource = null;
            DataProducts.DefaultImage = null;
            DataProducts.FocusedIndex = -1;
            DataProducts.FocusedItem = null;
            DataProducts.ForeColor = Color.FromArgb(0, 0, 0);
            DataProducts.HasCustomExternalScreen = false;
            DataProducts.Header = HeaderProducts;
            DataProducts.IsCustomControl = false;
            DataProducts.Location = new Point(16, 213);
            DataProducts.Name = "DataProducts";
            DataProducts.ScrollBar = ScrollBar;
            DataProducts.SelectedSortingMethod = null;
            DataProducts.SelectedSortingMethodIsAscending = false;
            DataProducts.Size = new Size(1117, 199);
            DataProducts.SortingMethods = null;
            DataProducts.TabIndex = 7;
            DataProducts.Text = "bxDataRepeater1";
            DataProducts.Visualizer = null;
            DataProducts.FocusedChanged += new System.EventHandler(DataProducts_FocusedChanged);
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
            PanelVisualizer.Controls.Add(ElementProductCode);
            PanelVisualizer.Controls.Add(ElementCompletedQuantity);
            PanelVisualizer.Controls.Add(ElementUoM);
            PanelVisualizer.Controls.Add(ElementPlannedQuantity);
            PanelVisualizer.Location = new Point(36, 250);
            PanelVisualizer.Name = "PanelVisualizer";
            PanelVisualizer.Size = new Size(894, 66);
            PanelVisualizer.TabIndex = 9;
            PanelVisualizer.Visible = false;
            // 
            // ElementProductCode
            // 
            ElementProductCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ElementProductCode.DataField = "ProductCode";
            ElementProductCode.Location = new Point(3, 3);
            ElementProductCode.Name = "ElementProductCode";
            ElementProductCode.Size = new Size(668, 33);
            ElementProductCode.TabIndex = 0;
            ElementProductCode.Text = "Product";
            ElementProductCode.UoM = null;
            // 
            // ElementCompletedQuantity
            // 
            ElementCompletedQuantity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ElementCompletedQuantity.DataField = "CompletedQuantity";
            ElementCompletedQuantity.Location = new Point(677, 3);
            ElementCompletedQuantity.Name = "ElementCompletedQuantity";
            ElementCompletedQuantity.Size = new Size(214, 33);
            ElementCompletedQuantity.TabIndex = 1;
            ElementCompletedQuantity.Text = "Completed";
            ElementCompletedQuantity.UoM = null;
            ElementCompletedQuantity.ValueType = Types.Quantity;
            // 
            // ElementUoM
            // 
            ElementUoM.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            ElementUoM.DataField = "InventoryUoM";
            ElementUoM.Font = new Font("Tahoma", 13F);
            ElementUoM.Location = new Point(4, 39);
            ElementUoM.Name = "ElementUoM";
            ElementUoM.Size = new Size(204, 22);
            ElementUoM.TabIndex = 2;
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
            ElementPlannedQuantity.TabIndex = 3;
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
            // ByProductsScreen
            // 
            AutoScaleMode = AutoScaleMode.None;
            Caption = "By-Products";
            Controls.Add(PanelVisualizer);
            Controls.Add(ButtonSerialBatch);
            Controls.Add(ButtonDone);
            Controls.Add(ButtonCancel);
            Controls.Add(ScrollBar);
            Controls.Add(DataProducts);
            Controls.Add(HeaderProducts);
            Controls.Add(ButtonUpdate);
            Controls.Add(ButtonAdd);
            Controls.Add(TextQuantity);
            Controls.Add(TextProduct);
            Controls.Add(TextResource);
            Controls.Add(TextProductionOrder);
            FocusedControlOnActivate = TextProduct;
            Name = "ByProductsScreen";
            Size = new Size(1184, 500);
            PanelVisualizer.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private BxLabelledStaticTextBox TextProductionOrder;
        private BxLabelledStaticTextBox TextResource;
        private BxLabelledTextBox TextProduct;
        private BxLabelledTextBox TextQuantity;
        private BxButton ButtonAdd;
        private BxButton ButtonUpdate;
        private BxDataRepeaterHeader HeaderProducts;
        private BxDataRepeater DataProducts;
        private BxVScrollBar ScrollBar;
        private Panel PanelVisualizer;
        private BxDataRepeaterValueElement ElementProductCode;
        private BxDataRepeaterValueElement ElementCompletedQuantity;
        private BxDataRepeaterValueElement ElementUoM;
        private BxDataRepeaterValueElement ElementPlannedQuantity;
        private BxButton ButtonCancel;
        private BxButton ButtonDone;
        private BxButton ButtonSerialBatch;
    }
}
