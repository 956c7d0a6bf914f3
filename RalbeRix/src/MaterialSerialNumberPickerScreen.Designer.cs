using System.Windows.Forms;
using AppLogicBaseInterfaces;
using QualeTro.Controls;
using QualeTro.Utilities;
using BXMWData;

namespace RalbeRix.Screens
{
    public partial class MaterialSerialNumberPickerScreen
    {
        #region Windows Form Designer generated code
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextItem = new BxLabelledStaticTextBox();
            this.TextSerial = new BxLabelledTextBox();
            this.DataSerials = new BxDataRepeater();
            this.bxVScrollBar1 = new BxVScrollBar();
            this.ButtonNext = new BxButton();
            this.ButtonBack = new BxButton();
            this.ButtonDelete = new BxButton();
            this.PanelVisualizer = new Panel();
            this.bxDataRepeaterValueElement5 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new BxDataRepeaterValueElement();
            this.TextQuantity = new BxLabelledStaticTextBox();
            this.TextTotalQuantity = new BxLabelledStaticTextBox();
            this.DataSerialsHeader = new BxDataRepeaterHeader();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();

            //
            // TextItem
            // 
            this.TextItem.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.TextItem.Caption = "Item";
            this.TextItem.CustomValue = null;
            this.TextItem.IsCustomControl = false;
            this.TextItem.LabelWidth = 300;
            this.TextItem.Location = new System.Drawing.Point(16, 16);
            this.TextItem.Margin = new Padding(0, 0, 16, 4);
            this.TextItem.Name = "TextItem";
            this.TextItem.Size = new System.Drawing.Size(967, 35);
            this.TextItem.TabIndex = 0;
            this.TextItem.TabStop = false;
            this.TextItem.TextAlign = HorizontalAlignment.Left;
            this.TextItem.UoM = null;
            this.TextItem.Value = null;

            // 
            // TextSerial
            // 
            this.TextSerial.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                  | AnchorStyles.Right)));
            this.TextSerial.AutoClickButtonOnTabPress = null;
            this.TextSerial.Caption = "Serial Number";
            this.TextSerial.CustomEventHandler = null;
            this.TextSerial.CustomValue = null;
            this.TextSerial.IsCustomControl = false;
            this.TextSerial.LabelWidth = 300;
            this.TextSerial.Location = new System.Drawing.Point(16, 55);
            this.TextSerial.Margin = new Padding(0, 0, 16, 4);
            this.TextSerial.MaxLength = 32767;
            this.TextSerial.Name = "TextSerial";
            this.TextSerial.PasswordChar = '\0';
            this.TextSerial.ReadOnly = false;
            this.TextSerial.Size = new System.Drawing.Size(967, 35);
            this.TextSerial.TabIndex = 1;
            this.TextSerial.TextAlign = HorizontalAlignment.Left;
            this.TextSerial.UoM = null;
            this.TextSerial.Value = null;
            this.TextSerial.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextSerial_TextBoxValidating);

            //
            // DataSerials
            //
            this.DataSerials.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.DataSerials.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.DataSerials.CustomEventHandler = null;
            this.DataSerials.CustomInternalDataEventHandler = null;
            this.DataSerials.CustomValue = null;
            this.DataSerials.DataSource = null;
            this.DataSerials.DefaultImage = null;
            this.DataSerials.FocusedIndex = -1;
            this.DataSerials.FocusedItem = null;
            this.DataSerials.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.DataSerials.HasCustomExternalScreen = false;
            this.DataSerials.Header = this.DataSerialsHeader;
            this.DataSerials.IsCustomControl = false;
            this.DataSerials.Location = new System.Drawing.Point(16, 135);
            this.DataSerials.Name = "DataSerials";
            this.DataSerials.ScrollBar = this.bxVScrollBar1;
            this.DataSerials.SelectedSortingMethod = null;
            this.DataSerials.SelectedSortingMethodIsAscending = false;
            this.DataSerials.Size = new System.Drawing.Size(932, 237);
            this.DataSerials.SortingMethods = null;
            this.DataSerials.TabIndex = 3;
            this.DataSerials.Text = "bxDataRepeater1";
            this.DataSerials.Visualizer = null;
            this.DataSerials.FocusedChanged += new System.EventHandler(this.DataSerials_FocusedChanged);
            
            //
            // bxVScrollBar1
            //
            this.bxVScrollBar1.Location = new System.Drawing.Point(948, 135);
            this.bxVScrollBar1.Maximum = 1;
            this.bxVScrollBar1.Name = "bxVScrollBar1";
            this.bxVScrollBar1.Size = new System.Drawing.Size(35, 237);
            this.bxVScrollBar1.SmallChange = 22;
            this.bxVScrollBar1.TabIndex = 9;
            this.bxVScrollBar1.TabStop = false;
            this.bxVScrollBar1.Text = "ScrollBar";
            this.bxVScrollBar1.Value = 0;

            //
            // ButtonNext
            //
            this.ButtonNext.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.ButtonNext.CustomEventHandler = null;
            this.ButtonNext.HotKey = Keys.F1;
            this.ButtonNext.Location = new System.Drawing.Point(232, 430);
            this.ButtonNext.Margin = new Padding(0, 16, 16, 4);
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new System.Drawing.Size(200, 50);
            this.ButtonNext.TabIndex = 5;
            this.ButtonNext.Text = "Next";
            this.ButtonNext.Click += new System.EventHandler(this.ButtonNext_Click);

            //
            // ButtonBack
            //
            this.ButtonBack.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.ButtonBack.CustomEventHandler = null;
            this.ButtonBack.HotKey = Keys.Escape;
            this.ButtonBack.Location = new System.Drawing.Point(16, 430);
            this.ButtonBack.Margin = new Padding(0, 16, 16, 4);
            this.ButtonBack.Name = "ButtonBack";
            this.ButtonBack.Size = new System.Drawing.Size(200, 50);
            this.ButtonBack.TabIndex = 4;
            this.ButtonBack.Text = "Back";
            this.ButtonBack.Click += new System.EventHandler(this.ButtonBack_Click);

            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.ButtonDelete.CustomEventHandler = null;
            this.ButtonDelete.HotKey = Keys.F2;
            this.ButtonDelete.Location = new System.Drawing.Point(448, 430);
            this.ButtonDelete.Margin = new Padding(0, 16, 16, 4);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(200, 50);
            this.ButtonDelete.TabIndex = 7;
            this.ButtonDelete.Text = "Delete";
            this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);

            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement5);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelVisualizer.Location = new System.Drawing.Point(36, 222);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(894, 66);
            this.PanelVisualizer.TabIndex = 8;
            this.PanelVisualizer.Visible = false;

            // 
            // bxDataRepeaterValueElement5
            // 
            this.bxDataRepeaterValueElement5.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.bxDataRepeaterValueElement5.DataField = "Warehouse";
            this.bxDataRepeaterValueElement5.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement5.Location = new System.Drawing.Point(4, 39);
            this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.Size = new System.Drawing.Size(204, 22);
            this.bxDataRepeaterValueElement5.TabIndex = 5;
            this.bxDataRepeaterValueElement5.Text = "Warehouse";
            this.bxDataRepeaterValueElement5.UoM = null;

            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.bxDataRepeaterValueElement1.DataField = "Number";
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(888, 33);
            this.bxDataRepeaterValueElement1.TabIndex = 0;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;

            // 
            // TextQuantity
            // 
            this.TextQuantity.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.TextQuantity.Caption = "Quantity";
            this.TextQuantity.CustomValue = null;
            this.TextQuantity.IsCustomControl = false;
            this.TextQuantity.LabelWidth = 300;
            this.TextQuantity.Location = new System.Drawing.Point(16, 375);
            this.TextQuantity.Margin = new Padding(0, 0, 16, 4);
            this.TextQuantity.Name = "TextQuantity";
            this.TextQuantity.Size = new System.Drawing.Size(500, 35);
            this.TextQuantity.TabIndex = 10;
            this.TextQuantity.TabStop = false;
            this.TextQuantity.TextAlign = HorizontalAlignment.Right;
            this.TextQuantity.UoM = null;
            this.TextQuantity.UoMAlignment = UoMAlignment.PostFixWithSpace;
            this.TextQuantity.Value = null;
            this.TextQuantity.ValueType = Types.Quantity;

            // 
            // TextTotalQuantity
            // 
            this.TextTotalQuantity.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.TextTotalQuantity.Caption = "Of";
            this.TextTotalQuantity.CustomValue = null;
            this.TextTotalQuantity.IsCustomControl = false;
            this.TextTotalQuantity.LabelWidth = 80;
            this.TextTotalQuantity.Location = new System.Drawing.Point(532, 375);
            this.TextTotalQuantity.Margin = new Padding(0, 0, 16, 4);
            this.TextTotalQuantity.Name = "TextTotalQuantity";
            this.TextTotalQuantity.Size = new System.Drawing.Size(280, 35);
            this.TextTotalQuantity.TabIndex = 11;
            this.TextTotalQuantity.TabStop = false;
            this.TextTotalQuantity.TextAlign = HorizontalAlignment.Right;
            this.TextTotalQuantity.UoM = null;
            this.TextTotalQuantity.UoMAlignment = UoMAlignment.PostFixWithSpace;
            this.TextTotalQuantity.Value = null;
            this.TextTotalQuantity.ValueType = Types.Quantity;

            // 
            // DataSerialsHeader
            // 
            this.DataSerialsHeader.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.DataSerialsHeader.DataRepeater = this.DataSerials;
            this.DataSerialsHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataSerialsHeader.Location = new System.Drawing.Point(16, 100);
            this.DataSerialsHeader.Name = "DataSerialsHeader";
            this.DataSerialsHeader.Size = new System.Drawing.Size(932, 35);
            this.DataSerialsHeader.TabIndex = 12;
            // 
            // MaterialSerialNumberPickerScreen
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Material Serial Number Picker";
            this.Controls.Add(this.DataSerialsHeader);
            this.Controls.Add(this.TextTotalQuantity);
            this.Controls.Add(this.TextQuantity);
            this.Controls.Add(this.bxVScrollBar1);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ButtonDelete);
            this.Controls.Add(this.ButtonBack);
            this.Controls.Add(this.ButtonNext);
            this.Controls.Add(this.DataSerials);
            this.Controls.Add(this.TextSerial);
            this.Controls.Add(this.TextItem);
            this.FocusedControlOnActivate = this.TextSerial;
            this.Name = "MaterialSerialNumberPickerScreen";
            this.ScreenState = ScreenState.Opened;
            this.Size = new System.Drawing.Size(1003, 500);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private BxLabelledStaticTextBox TextItem;
        private BxLabelledTextBox TextSerial;
        private BxDataRepeater DataSerials;
        private BxVScrollBar bxVScrollBar1;
        private BxButton ButtonNext;
        private BxButton ButtonBack;
        private BxButton ButtonDelete;
        private Panel PanelVisualizer;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BxLabelledStaticTextBox TextQuantity;
        private BxLabelledStaticTextBox TextTotalQuantity;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private BxDataRepeaterHeader DataSerialsHeader;
    }
}
