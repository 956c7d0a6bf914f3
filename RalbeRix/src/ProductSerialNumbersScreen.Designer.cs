using System.Drawing;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.Utilities;

namespace RalbeRix.Screens
{
    partial class ProductSerialNumbersScreen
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
            TextSerial = new BxLabelledTextBox();
            HeaderSerials = new BxDataRepeaterHeader();
            DataSerials = new BxDataRepeater();
            ScrollBar = new BxVScrollBar();
            PanelVisualizer = new Panel();
            ElementImage = new BxDataRepeaterValueElement();
            ElementNumber = new BxDataRepeaterValueElement();
            TextQuantity = new BxLabelledStaticTextBox();
            TextTotalQuantity = new BxLabelledStaticTextBox();
            ButtonCancel = new BxButton();
            ButtonDone = new BxButton();
            ButtonDelete = new BxButton();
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
            // TextSerial
            // 
            TextSerial.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextSerial.AutoClickButtonOnTabPress = null;
            TextSerial.Caption = "Serial Number";
            TextSerial.CustomEventHandler = null;
            TextSerial.CustomValue = null;
            TextSerial.IsCustomControl = false;
            TextSerial.LabelWidth = 300;
            TextSerial.Location = new Point(16, 94);
            TextSerial.Margin = new Padding(0, 0, 16, 4);
            TextSerial.MaxLength = 32767;
            TextSerial.Name = "TextSerial";
            TextSerial.PasswordChar = '\0';
            TextSerial.ReadOnly = false;
            TextSerial.Size = new Size(1152, 35);
            TextSerial.TabIndex = 2;
            TextSerial.TextAlign = HorizontalAlignment.Left;
            TextSerial.UoM = null;
            TextSerial.Value = null;
            TextSerial.TextBoxValidating += new System.ComponentModel.CancelEventHandler(TextSerial_TextBoxValidating);
            // 
            // HeaderSerials
            // 
            HeaderSerials.BackColor = Color.FromArgb(246, 246, 246);
            HeaderSerials.DataRepeater = DataSerials;
            HeaderSerials.Font = new Font("Tahoma", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            HeaderSerials.Location = new Point(16, 139);
            HeaderSerials.Name = "HeaderSerials";
            HeaderSerials.Size = new Size(1117, 35);
            HeaderSerials.TabIndex = 3;
            // 
            // DataSerials
            // 
            DataSerials.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DataSerials.BackColor = Color.FromArgb(231, 231, 231);
            DataSerials.CustomEventHandler = null;
            DataSerials.CustomInternalDataEventHandler = null;
            DataSerials.CustomValue = null;
            DataSerials.DataSource = null;
            DataSerials.DefaultImage = null;
            DataSerials.FocusedIndex = -1;
            DataSerials.FocusedItem = null;
            DataSerials.ForeColor = Color.FromArgb(0, 0, 0);
            DataSerials.HasCustomExternalScreen = false;
            DataSerials.Header = HeaderSerials;
            DataSerials.IsCustomControl = false;
            DataSerials.Location = new Point(16, 174);
            DataSerials.Name = "DataSerials";
            DataSerials.ScrollBar = ScrollBar;
            DataSerials.SelectedSortingMethod = null;
            DataSerials.SelectedSortingMethodIsAscending = false;
            DataSerials.Size = new Size(1117, 198);
            DataSerials.SortingMethods = null;
            DataSerials.TabIndex = 4;
            DataSerials.Text = "bxDataRepeater1";
            DataSerials.Visualizer = null;
            DataSerials.FocusedChanged += new System.EventHandler(DataSerials_FocusedChanged);
            // 
            // ScrollBar
            // 
            ScrollBar.Location = new Point(1133, 174);
            ScrollBar.Maximum = 1;
            ScrollBar.Name = "ScrollBar";
            ScrollBar.Size = new Size(35, 198);
            ScrollBar.SmallChange = 22;
            ScrollBar.TabIndex = 5;
            ScrollBar.TabStop = false;
            ScrollBar.Text = "ScrollBar";
            ScrollBar.Value = 0;
            // 
            // PanelVisualizer
            // 
            PanelVisualizer.Controls.Add(ElementImage);
            PanelVisualizer.Controls.Add(ElementNumber);
            PanelVisualizer.Location = new Point(36, 222);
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
            // ElementNumber
            // 
            ElementNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ElementNumber.DataField = "SerialBatchNumber";
            ElementNumber.Location = new Point(73, 3);
            ElementNumber.Name = "ElementNumber";
            ElementNumber.Size = new Size(818, 33);
            ElementNumber.TabIndex = 1;
            ElementNumber.Text = "Serial Number";
            ElementNumber.UoM = null;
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
            TextQuantity.TabIndex = 7;
            TextQuantity.TabStop = false;
            TextQuantity.TextAlign = HorizontalAlignment.Right;
            TextQuantity.UoM = null;
            TextQuantity.UoMAlignment = UoMAlignment.PostFixWithSpace;
            TextQuantity.ValueType = Types.Integer;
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
            TextTotalQuantity.TabIndex = 8;
            TextTotalQuantity.TabStop = false;
            TextTotalQuantity.TextAlign = HorizontalAlignment.Right;
            TextTotalQuantity.UoM = null;
            TextTotalQuantity.UoMAlignment = UoMAlignment.PostFixWithSpace;
            TextTotalQuantity.ValueType = Types.Integer;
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
            ButtonCancel.TabIndex = 9;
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
            ButtonDone.TabIndex = 10;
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
            ButtonDelete.TabIndex = 11;
            ButtonDelete.Text = "Delete";
            ButtonDelete.Click += new System.EventHandler(ButtonDelete_Click);
            // 
            // ProductSerialNumbersScreen
            // 
            AutoScaleMode = AutoScaleMode.None;
            Caption = "Product Serial Numbers";
            Controls.Add(ButtonDelete);
            Controls.Add(ButtonDone);
            Controls.Add(ButtonCancel);
            Controls.Add(TextTotalQuantity);
            Controls.Add(TextQuantity);
            Controls.Add(PanelVisualizer);
            Controls.Add(ScrollBar);
            Controls.Add(DataSerials);
            Controls.Add(HeaderSerials);
            Controls.Add(TextSerial);
            Controls.Add(TextResource);
            Controls.Add(TextProductionOrder);
            FocusedControlOnActivate = TextSerial;
            Name = "ProductSerialNumbersScreen";
            Size = new Size(1184, 500);
            PanelVisualizer.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private BxLabelledStaticTextBox TextProductionOrder;
        private BxLabelledStaticTextBox TextResource;
        private BxLabelledTextBox TextSerial;
        private BxDataRepeaterHeader HeaderSerials;
        private BxDataRepeater DataSerials;
        private BxVScrollBar ScrollBar;
        private Panel PanelVisualizer;
        private BxDataRepeaterValueElement ElementImage;
        private BxDataRepeaterValueElement ElementNumber;
        private BxLabelledStaticTextBox TextQuantity;
        private BxLabelledStaticTextBox TextTotalQuantity;
        private BxButton ButtonCancel;
        private BxButton ButtonDone;
        private BxButton ButtonDelete;
    }
}
