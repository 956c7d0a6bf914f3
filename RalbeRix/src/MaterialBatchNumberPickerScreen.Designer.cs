namespace RalbeRix.Screens
{
    using System.Windows.Forms;
    using System;
    using System.Drawing;
    using QualeTro.UI;
    using QualeTro.Controls;
    partial class MaterialBatchNumberPickerScreen
    {
        private BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private BxLabelledStaticTextBox TextTotalQuantity;
        private BxLabelledStaticTextBox TextQuantity;
        private BxVScrollBar ScrollBar;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private System.Windows.Forms.Panel PanelVisualizer;
        private BxButton ButtonBack;
        private BxButton ButtonNext;
        private BxDataRepeater DataBatches;
        private BxLabelledTextBox TextBatch;
        private BxLabelledStaticTextBox TextItem;
        private BxDataRepeaterValueElement AvailableQuantityField;
        private BxDataRepeaterValueElement SelectedQuantityField;
        private BxLabelledTextBox TextBatchQuantity;
        private BxButton ButtonAdd;
        private BxButton ButtonUpdate;
        private BxDataRepeaterHeader DataBatchesHeader;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code - BxRAD Generated - Do not modify

        private void InitializeComponent()
        {
            this.bxDataRepeaterValueElement5 = new BxDataRepeaterValueElement();
            this.TextTotalQuantity = new BxLabelledStaticTextBox();
            this.TextQuantity = new BxLabelledStaticTextBox();
            this.ScrollBar = new BxVScrollBar();
            this.bxDataRepeaterValueElement1 = new BxDataRepeaterValueElement();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.AvailableQuantityField = new BxDataRepeaterValueElement();
            this.SelectedQuantityField = new BxDataRepeaterValueElement();
            this.ButtonBack = new BxButton();
            this.ButtonNext = new BxButton();
            this.DataBatches = new BxDataRepeater();
            this.TextBatch = new BxLabelledTextBox();
            this.TextItem = new BxLabelledStaticTextBox();
            this.TextBatchQuantity = new BxLabelledTextBox();
            this.ButtonAdd = new BxButton();
            this.ButtonUpdate = new BxButton();
            this.DataBatchesHeader = new BxDataRepeaterHeader();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            //
            // bxDataRepeaterValueElement5
            //
            this.bxDataRepeaterValueElement5.DataField = "Warehouse";
            this.bxDataRepeaterValueElement5.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement5.Location = new System.Drawing.Point(4, 39);
            this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.Size = new System.Drawing.Size(204, 22);
            this.bxDataRepeaterValueElement5.TabIndex = 5;
            this.bxDataRepeaterValueElement5.Text = "Warehouse";
            this.bxDataRepeaterValueElement5.UoM = null;
            //
            // TextTotalQuantity
            //
            this.TextTotalQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextTotalQuantity.Caption = "Of";
            this.TextTotalQuantity.CustomValue = null;
            this.TextTotalQuantity.IsCustomControl = false;
            this.TextTotalQuantity.LabelWidth = 80;
            this.TextTotalQuantity.Location = new System.Drawing.Point(532, 375);
            this.TextTotalQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextTotalQuantity.Name = "TextTotalQuantity";
            this.TextTotalQuantity.Size = new System.Drawing.Size(280, 35);
            this.TextTotalQuantity.TabIndex = 21;
            this.TextTotalQuantity.TabStop = false;
            this.TextTotalQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextTotalQuantity.UoM = null;
            this.TextTotalQuantity.UoMAlignment = QualeTro.Utilities.UoMAlignment.PostFixWithSpace;
            this.TextTotalQuantity.Value = null;
            this.TextTotalQuantity.ValueType = QualeTro.Utilities.Types.Quantity;
            //
            // TextQuantity
            //
            this.TextQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextQuantity.Caption = "Quantity";
            this.TextQuantity.CustomValue = null;
            this.TextQuantity.IsCustomControl = false;
            this.TextQuantity.LabelWidth = 300;
            this.TextQuantity.Location = new System.Drawing.Point(16, 375);
            this.TextQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextQuantity.Name = "TextQuantity";
            this.TextQuantity.Size = new System.Drawing.Size(500, 35);
            this.TextQuantity.TabIndex = 20;
            this.TextQuantity.TabStop = false;
            this.TextQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextQuantity.UoM = null;
            this.TextQuantity.UoMAlignment = QualeTro.Utilities.UoMAlignment.PostFixWithSpace;
            this.TextQuantity.Value = null;
            this.TextQuantity.ValueType = QualeTro.Utilities.Types.Quantity;
            //
            // ScrollBar
            //
            this.ScrollBar.Location = new System.Drawing.Point(1133, 174);
            this.ScrollBar.Maximum = 1;
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(35, 198);
            this.ScrollBar.SmallChange = 22;
            this.ScrollBar.TabIndex = 19;
            this.ScrollBar.TabStop = false;
            this.ScrollBar.Text = "ScrollBar";
            this.ScrollBar.Value = 0;
            //
            // bxDataRepeaterValueElement1
            //
            this.bxDataRepeaterValueElement1.DataField = "Number";
            this.bxDataRepeaterValueElement1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(668, 33);
            this.bxDataRepeaterValueElement1.TabIndex = 0;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
            //
            // PanelVisualizer
            //
            this.PanelVisualizer.Controls.Add(this.AvailableQuantityField);
            this.PanelVisualizer.Controls.Add(this.SelectedQuantityField);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement5);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelVisualizer.Location = new System.Drawing.Point(38, 207);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(894, 66);
            this.PanelVisualizer.TabIndex = 18;
            this.PanelVisualizer.Visible = false;
            //
            // AvailableQuantityField
            //
            this.AvailableQuantityField.DataField = "AvailableQuantity";
            this.AvailableQuantityField.Font = new System.Drawing.Font("Tahoma", 13F);
            this.AvailableQuantityField.Location = new System.Drawing.Point(677, 39);
            this.AvailableQuantityField.Name = "AvailableQuantityField";
            this.AvailableQuantityField.Size = new System.Drawing.Size(214, 22);
            this.AvailableQuantityField.TabIndex = 8;
            this.AvailableQuantityField.Text = "Warehouse";
            this.AvailableQuantityField.UoM = null;
            this.AvailableQuantityField.UoMAlignment = QualeTro.Utilities.UoMAlignment.PostFixWithSpace;
            this.AvailableQuantityField.ValueType = QualeTro.Utilities.Types.Quantity;
            this.AvailableQuantityField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            //
            // SelectedQuantityField
            //
            this.SelectedQuantityField.DataField = "SelectedQuantity";
            this.SelectedQuantityField.Location = new System.Drawing.Point(677, 3);
            this.SelectedQuantityField.Name = "SelectedQuantityField";
            this.SelectedQuantityField.Size = new System.Drawing.Size(214, 33);
            this.SelectedQuantityField.TabIndex = 7;
            this.SelectedQuantityField.Text = "bxDataRepeaterValueElement3";
            this.SelectedQuantityField.UoM = null;
            this.SelectedQuantityField.UoMAlignment = QualeTro.Utilities.UoMAlignment.PostFixWithSpace;
            this.SelectedQuantityField.ValueType = QualeTro.Utilities.Types.Quantity;
            this.SelectedQuantityField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            //
            // ButtonBack
            //
            this.ButtonBack.CustomEventHandler = null;
            this.ButtonBack.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonBack.Location = new System.Drawing.Point(16, 430);
            this.ButtonBack.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonBack.Name = "ButtonBack";
            this.ButtonBack.Size = new System.Drawing.Size(200, 50);
            this.ButtonBack.TabIndex = 7;
            this.ButtonBack.Text = "Back";
            this.ButtonBack.Click += new System.EventHandler(this.ButtonBack_Click);
            this.ButtonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            //
            // ButtonNext
            //
            this.ButtonNext.CustomEventHandler = null;
            this.ButtonNext.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonNext.Location = new System.Drawing.Point(232, 430);
            this.ButtonNext.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new System.Drawing.Size(200, 50);
            this.ButtonNext.TabIndex = 8;
            this.ButtonNext.Text = "Next";
            this.ButtonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            this.ButtonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            //
            // DataBatches
            //
            this.DataBatches.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.DataBatches.BackColor = Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataBatches.CustomEventHandler = null;
            this.DataBatches.CustomInternalDataEventHandler = null;
            this.DataBatches.CustomValue = null;
            this.DataBatches.DataSource = null;
            this.DataBatches.DefaultImage = null;
            this.DataBatches.FocusedIndex = -1;
            this.DataBatches.FocusedItem = null;
            this.DataBatches.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataBatches.HasCustomExternalScreen = false;
            this.DataBatches.Header = this.DataBatchesHeader;
            this.DataBatches.IsCustomControl = false;
            this.DataBatches.Location = new System.Drawing.Point(16, 174);
            this.DataBatches.Name = "DataBatches";
            this.DataBatches.ScrollBar = this.ScrollBar;
            this.DataBatches.SelectedSortingMethod = null;
            this.DataBatches.SelectedSortingMethodIsAscending = false;
            this.DataBatches.Size = new System.Drawing.Size(1117, 198);
            this.DataBatches.SortingMethods = null;
            this.DataBatches.TabIndex = 5;
            this.DataBatches.Text = "bxDataRepeater1";
            this.DataBatches.Visualizer = null;
            this.DataBatches.FocusedChanged += new System.EventHandler(this.DataBatches_FocusedChanged);
            //
            // TextBatch
            //
            this.TextBatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBatch.AutoClickButtonOnTabPress = null;
            this.TextBatch.Caption = "Batch Number";
            this.TextBatch.CustomEventHandler = null;
            this.TextBatch.CustomValue = null;
            this.TextBatch.IsCustomControl = false;
            this.TextBatch.LabelWidth = 300;
            this.TextBatch.Location = new System.Drawing.Point(16, 55);
            this.TextBatch.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextBatch.MaxLength = 32767;
            this.TextBatch.Name = "TextBatch";
            this.TextBatch.PasswordChar = '\0';
            this.TextBatch.ReadOnly = false;
            this.TextBatch.Size = new System.Drawing.Size(1158, 35);
            this.TextBatch.TabIndex = 1;
            this.TextBatch.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBatch.UoM = null;
            this.TextBatch.Value = null;
            this.TextBatch.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextBatch_TextBoxValidating);
            //
            // TextItem
            //
            this.TextItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextItem.Caption = "Item";
            this.TextItem.CustomValue = null;
            this.TextItem.IsCustomControl = false;
            this.TextItem.LabelWidth = 300;
            this.TextItem.Location = new System.Drawing.Point(16, 16);
            this.TextItem.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextItem.Name = "TextItem";
            this.TextItem.Size = new System.Drawing.Size(1158, 35);
            this.TextItem.TabIndex = 0;
            this.TextItem.TabStop = false;
            this.TextItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextItem.UoM = null;
            this.TextItem.Value = null;
            //
            // TextBatchQuantity
            //
            this.TextBatchQuantity.AutoClickButtonOnTabPress = null;
            this.TextBatchQuantity.Caption = "Batch Quantity";
            this.TextBatchQuantity.CustomEventHandler = null;
            this.TextBatchQuantity.CustomValue = null;
            this.TextBatchQuantity.IsCustomControl = false;
            this.TextBatchQuantity.LabelWidth = 300;
            this.TextBatchQuantity.Location = new System.Drawing.Point(16, 94);
            this.TextBatchQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextBatchQuantity.MaxLength = 32767;
            this.TextBatchQuantity.Name = "TextBatchQuantity";
            this.TextBatchQuantity.PasswordChar = '\0';
            this.TextBatchQuantity.ReadOnly = false;
            this.TextBatchQuantity.Size = new System.Drawing.Size(632, 35);
            this.TextBatchQuantity.TabIndex = 2;
            this.TextBatchQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBatchQuantity.UoM = null;
            this.TextBatchQuantity.UoMAlignment = QualeTro.Utilities.UoMAlignment.PostFixWithSpace;
            this.TextBatchQuantity.Value = null;
            this.TextBatchQuantity.ValueType = QualeTro.Utilities.Types.Quantity;
            //
            // ButtonAdd
            //
            this.ButtonAdd.CustomEventHandler = null;
            this.ButtonAdd.HotKey = System.Windows.Forms.Keys.F9;
            this.ButtonAdd.Location = new System.Drawing.Point(664, 94);
            this.ButtonAdd.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(200, 35);
            this.ButtonAdd.TabIndex = 3;
            this.ButtonAdd.Text = "Add";
            this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            //
            // ButtonUpdate
            //
            this.ButtonUpdate.CustomEventHandler = null;
            this.ButtonUpdate.HotKey = System.Windows.Forms.Keys.F10;
            this.ButtonUpdate.Location = new System.Drawing.Point(880, 94);
            this.ButtonUpdate.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonUpdate.Name = "ButtonUpdate";
            this.ButtonUpdate.Size = new System.Drawing.Size(200, 35);
            this.ButtonUpdate.TabIndex = 22;
            this.ButtonUpdate.Text = "Update";
            this.ButtonUpdate.Click += new System.EventHandler(this.ButtonUpdate_Click);
            //
            // DataBatchesHeader
            //
            this.DataBatchesHeader.BackColor = Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataBatchesHeader.DataRepeater = this.DataBatches;
            this.DataBatchesHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.DataBatchesHeader.Location = new System.Drawing.Point(16, 139);
            this.DataBatchesHeader.Name = "DataBatchesHeader";
            this.DataBatchesHeader.Size = new System.Drawing.Size(1117, 35);
            this.DataBatchesHeader.TabIndex = 23;
            //
            // MaterialBatchNumberPickerScreen
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Material Batch Number Picker";
            this.Controls.Add(this.DataBatchesHeader);
            this.Controls.Add(this.ButtonUpdate);
            this.Controls.Add(this.ButtonAdd);
            this.Controls.Add(this.TextBatchQuantity);
            this.Controls.Add(this.TextTotalQuantity);
            this.Controls.Add(this.TextQuantity);
            this.Controls.Add(this.ScrollBar);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ButtonBack);
            this.Controls.Add(this.ButtonNext);
            this.Controls.Add(this.DataBatches);
            this.Controls.Add(this.TextBatch);
            this.Controls.Add(this.TextItem);
            this.FocusedControlOnActivate = this.TextBatch;
            this.Name = "MaterialBatchNumberPickerScreen";
            this.ScreenState = AppLogicBaseInterfaces.ScreenState.Constrained;
            this.Size = new System.Drawing.Size(1189, 500);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
