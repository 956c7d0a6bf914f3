using System.Drawing;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.Utilities;

namespace RalbeRix.Screens
{
    partial class MaterialPickerScreen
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
            TextItem = new BxLabelledTextBox();
            TextWarehouse = new BxLabelledTextBox();
            TextWarehouseName = new BxLabelledStaticTextBox();
            HeaderItems = new BxDataRepeaterHeader();
            DataItems = new BxDataRepeater();
            ScrollBar = new BxVScrollBar();
            PanelVisualizer = new Panel();
            ElementImage = new BxDataRepeaterValueElement();
            ElementCode = new BxDataRepeaterValueElement();
            ElementName = new BxDataRepeaterValueElement();
            ElementUoM = new BxDataRepeaterValueElement();
            ButtonCancel = new BxButton();
            ButtonAdd = new BxButton();
            PanelVisualizer.SuspendLayout();
            SuspendLayout();
            // 
            // TextItem
            // 
            TextItem.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextItem.AutoClickButtonOnTabPress = null;
            TextItem.Caption = "Item";
            TextItem.CustomEventHandler = null;
            TextItem.CustomValue = null;
            TextItem.IsCustomControl = false;
            TextItem.LabelWidth = 300;
            TextItem.Location = new Point(16, 16);
            TextItem.Margin = new Padding(0, 0, 16, 4);
            TextItem.MaxLength = 32767;
            TextItem.Name = "TextItem";
            TextItem.PasswordChar = '\0';
            TextItem.ReadOnly = false;
            TextItem.Size = new Size(1152, 35);
            TextItem.TabIndex = 0;
            TextItem.TextAlign = HorizontalAlignment.Left;
            TextItem.UoM = null;
            TextItem.Value = null;
            // 
            // TextWarehouse
            // 
            TextWarehouse.AutoClickButtonOnTabPress = null;
            TextWarehouse.Caption = "Warehouse";
            TextWarehouse.CFLButtonEnabled = true;
            TextWarehouse.CustomEventHandler = null;
            TextWarehouse.CustomValue = null;
            TextWarehouse.IsCustomControl = false;
            TextWarehouse.LabelWidth = 300;
            TextWarehouse.Location = new Point(16, 55);
            TextWarehouse.Margin = new Padding(0, 0, 16, 4);
            TextWarehouse.MaxLength = 32767;
            TextWarehouse.Name = "TextWarehouse";
            TextWarehouse.PasswordChar = '\0';
            TextWarehouse.ReadOnly = false;
            TextWarehouse.Size = new Size(565, 35);
            TextWarehouse.TabIndex = 1;
            TextWarehouse.TextAlign = HorizontalAlignment.Left;
            TextWarehouse.UoM = null;
            TextWarehouse.Value = null;
            TextWarehouse.CFLClick += new System.EventHandler(TextWarehouse_CFLClick);
            TextWarehouse.TextBoxValidating += new System.ComponentModel.CancelEventHandler(TextWarehouse_TextBoxValidating);
            // 
            // TextWarehouseName
            // 
            TextWarehouseName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextWarehouseName.Caption = "Warehouse";
            TextWarehouseName.CustomValue = null;
            TextWarehouseName.IsCustomControl = false;
            TextWarehouseName.LabelWidth = 0;
            TextWarehouseName.Location = new Point(597, 55);
            TextWarehouseName.Margin = new Padding(0, 0, 16, 4);
            TextWarehouseName.Name = "TextWarehouseName";
            TextWarehouseName.Size = new Size(571, 35);
            TextWarehouseName.TabIndex = 2;
            TextWarehouseName.TabStop = false;
            TextWarehouseName.TextAlign = HorizontalAlignment.Left;
            TextWarehouseName.UoM = null;
            TextWarehouseName.Value = null;
            // 
            // HeaderItems
            // 
            HeaderItems.BackColor = Color.FromArgb(246, 246, 246);
            HeaderItems.DataRepeater = DataItems;
            HeaderItems.Font = new Font("Tahoma", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            HeaderItems.Location = new Point(16, 100);
            HeaderItems.Name = "HeaderItems";
            HeaderItems.Size = new Size(1117, 35);
            HeaderItems.TabIndex = 3;
            // 
            // DataItems
            // 
            DataItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DataItems.BackColor = Color.FromArgb(231, 231, 231);
            DataItems.CustomEventHandler = null;
            DataItems.CustomInternalDataEventHandler = null;
            DataItems.CustomValue = null;
            DataItems.DataSource = null;
            DataItems.DefaultImage = null;
            DataItems.FocusedIndex = -1;
            DataItems.FocusedItem = null;
            DataItems.ForeColor = Color.FromArgb(0, 0, 0);
            DataItems.HasCustomExternalScreen = false;
            DataItems.Header = HeaderItems;
            DataItems.IsCustomControl = false;
            DataItems.Location = new Point(16, 135);
            DataItems.Name = "DataItems";
            DataItems.ScrollBar = ScrollBar;
            DataItems.SelectedSortingMethod = null;
            DataItems.SelectedSortingMethodIsAscending = false;
            DataItems.Size = new Size(1117, 277);
            DataItems.SortingMethods = null;
            DataItems.TabIndex = 4;
            DataItems.Text = "bxDataRepeater1";
            DataItems.Visualizer = null;
            DataItems.DoubleClick += new System.EventHandler(DataItems_DoubleClick);
            DataItems.FocusedChanged += new System.EventHandler(DataItems_FocusedChanged);
            // 
            // ScrollBar
            // 
            ScrollBar.Location = new Point(1133, 135);
            ScrollBar.Maximum = 1;
            ScrollBar.Name = "ScrollBar";
            ScrollBar.Size = new Size(35, 277);
            ScrollBar.SmallChange = 22;
            ScrollBar.TabIndex = 5;
            ScrollBar.TabStop = false;
            ScrollBar.Text = "ScrollBar";
            ScrollBar.Value = 0;
            // 
            // PanelVisualizer
            // 
            PanelVisualizer.Controls.Add(ElementImage);
            PanelVisualizer.Controls.Add(ElementCode);
            PanelVisualizer.Controls.Add(ElementName);
            PanelVisualizer.Controls.Add(ElementUoM);
            PanelVisualizer.Location = new Point(36, 200);
            PanelVisualizer.Name = "PanelVisualizer";
            PanelVisualizer.Size = new Size(894, 70);
            PanelVisualizer.TabIndex = 6;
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
            // ElementCode
            // 
            ElementCode.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            ElementCode.DataField = "Code";
            ElementCode.Location = new Point(73, 3);
            ElementCode.Name = "ElementCode";
            ElementCode.Size = new Size(300, 33);
            ElementCode.TabIndex = 1;
            ElementCode.Text = "Item";
            ElementCode.UoM = null;
            // 
            // ElementName
            // 
            ElementName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ElementName.DataField = "Name";
            ElementName.Location = new Point(379, 3);
            ElementName.Name = "ElementName";
            ElementName.Size = new Size(512, 33);
            ElementName.TabIndex = 2;
            ElementName.Text = "Name";
            ElementName.UoM = null;
            // 
            // ElementUoM
            // 
            ElementUoM.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            ElementUoM.DataField = "UoM";
            ElementUoM.Font = new Font("Tahoma", 13F);
            ElementUoM.Location = new Point(73, 39);
            ElementUoM.Name = "ElementUoM";
            ElementUoM.Size = new Size(300, 22);
            ElementUoM.TabIndex = 3;
            ElementUoM.Text = "UoM";
            ElementUoM.UoM = null;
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
            ButtonCancel.TabIndex = 7;
            ButtonCancel.Text = "Cancel";
            ButtonCancel.Click += new System.EventHandler(ButtonCancel_Click);
            // 
            // ButtonAdd
            // 
            ButtonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonAdd.CustomEventHandler = null;
            ButtonAdd.HotKey = Keys.F1;
            ButtonAdd.Location = new Point(232, 430);
            ButtonAdd.Margin = new Padding(0, 16, 16, 4);
            ButtonAdd.Name = "ButtonAdd";
            ButtonAdd.Size = new Size(200, 50);
            ButtonAdd.TabIndex = 8;
            ButtonAdd.Text = "Add";
            ButtonAdd.Click += new System.EventHandler(ButtonAdd_Click);
            // 
            // MaterialPickerScreen
            // 
            AutoScaleMode = AutoScaleMode.None;
            Caption = "Item Picker";
            Controls.Add(ButtonAdd);
            Controls.Add(ButtonCancel);
            Controls.Add(PanelVisualizer);
            Controls.Add(ScrollBar);
            Controls.Add(DataItems);
            Controls.Add(HeaderItems);
            Controls.Add(TextWarehouseName);
            Controls.Add(TextWarehouse);
            Controls.Add(TextItem);
            FocusedControlOnActivate = TextItem;
            Name = "MaterialPickerScreen";
            Size = new Size(1184, 500);
            PanelVisualizer.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private BxLabelledTextBox TextItem;
        private BxLabelledTextBox TextWarehouse;
        private BxLabelledStaticTextBox TextWarehouseName;
        private BxDataRepeaterHeader HeaderItems;
        private BxDataRepeater DataItems;
        private BxVScrollBar ScrollBar;
        private Panel PanelVisualizer;
        private BxDataRepeaterValueElement ElementImage;
        private BxDataRepeaterValueElement ElementCode;
        private BxDataRepeaterValueElement ElementName;
        private BxDataRepeaterValueElement ElementUoM;
        private BxButton ButtonCancel;
        private BxButton ButtonAdd;
    }
}
