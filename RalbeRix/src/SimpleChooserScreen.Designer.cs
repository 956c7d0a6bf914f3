namespace RalbeRix.Screens
{
    partial class SimpleChooserScreen
    {
        /// <summary>
        ///  The required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DataItems = new QualeTro.Controls.BxDataRepeater();
            this.HeaderSimpleChooser = new QualeTro.Controls.BxDataRepeaterHeader();
            this.ScrollBar = new QualeTro.Controls.BxVScrollBar();
            this.ButtonBack = new QualeTro.Controls.BxButton();
            this.ButtonSelect = new QualeTro.Controls.BxButton();
            this.PanelSimpleCodeName = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement3 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement2 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.PanelSimpleCodeName.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataItems
            // 
            this.DataItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DataItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataItems.CustomEventHandler = null;
            this.DataItems.CustomInternalDataEventHandler = null;
            this.DataItems.CustomValue = null;
            this.DataItems.DataSource = null;
            this.DataItems.DefaultImage = null;
            this.DataItems.FocusedIndex = -1;
            this.DataItems.FocusedItem = null;
            this.DataItems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataItems.HasCustomExternalScreen = false;
            this.DataItems.Header = HeaderSimpleChooser;
            this.DataItems.IsCustomControl = false;
            this.DataItems.Location = new System.Drawing.Point(16, 35);
            this.DataItems.Name = "DataItems";
            this.DataItems.ScrollBar = this.ScrollBar;
            this.DataItems.SelectedSortingMethod = null;
            this.DataItems.SelectedSortingMethodIsAscending = false;
            this.DataItems.Size = new System.Drawing.Size(726, 376);
            this.DataItems.SortingMethods = null;
            this.DataItems.TabIndex = 0;
            this.DataItems.Text = "bxDataRepeater";
            this.DataItems.Visualizer = null;
            this.DataItems.DoubleClick += new System.EventHandler(this.DataItems_DoubleClick);
            // 
            // HeaderSimpleChooser
            // 
            this.HeaderSimpleChooser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.HeaderSimpleChooser.DataRepeater = this.DataItems;
            this.HeaderSimpleChooser.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.HeaderSimpleChooser.Location = new System.Drawing.Point(16, 0);
            this.HeaderSimpleChooser.Name = "HeaderSimpleChooser";
            this.HeaderSimpleChooser.Size = new System.Drawing.Size(726, 35);
            this.HeaderSimpleChooser.TabIndex = 6;
            // 
            // ScrollBar
            // 
            this.ScrollBar.Location = new System.Drawing.Point(742, 35);
            this.ScrollBar.Maximum = 1;
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(35, 376);
            this.ScrollBar.SmallChange = 22;
            this.ScrollBar.TabIndex = 1;
            this.ScrollBar.TabStop = false;
            this.ScrollBar.Text = "bxScrollBar";
            this.ScrollBar.Value = 0;
            // 
            // ButtonBack
            // 
            this.ButtonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonBack.CustomEventHandler = null;
            this.ButtonBack.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonBack.Location = new System.Drawing.Point(16, 430);
            this.ButtonBack.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonBack.Name = "ButtonBack";
            this.ButtonBack.Size = new System.Drawing.Size(200, 50);
            this.ButtonBack.TabIndex = 3;
            this.ButtonBack.Text = "Back";
            this.ButtonBack.Click += new System.EventHandler(this.ButtonBack_Click);
            // 
            // ButtonSelect
            // 
            this.ButtonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonSelect.CustomEventHandler = null;
            this.ButtonSelect.HotKey = System.Windows.Forms.Keys.Return;
            this.ButtonSelect.Location = new System.Drawing.Point(232, 430);
            this.ButtonSelect.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonSelect.Name = "ButtonSelect";
            this.ButtonSelect.Size = new System.Drawing.Size(200, 50);
            this.ButtonSelect.TabIndex = 2;
            this.ButtonSelect.Text = "Select";
            this.ButtonSelect.Click += new System.EventHandler(this.DataItems_DoubleClick);
            // 
            // PanelSimpleCodeName
            // 
            this.PanelSimpleCodeName.Controls.Add(this.bxDataRepeaterValueElement3);
            this.PanelSimpleCodeName.Controls.Add(this.bxDataRepeaterValueElement2);
            this.PanelSimpleCodeName.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelSimpleCodeName.Location = new System.Drawing.Point(139, 215);
            this.PanelSimpleCodeName.Name = "PanelSimpleCodeName";
            this.PanelSimpleCodeName.Size = new System.Drawing.Size(523, 71);
            this.PanelSimpleCodeName.TabIndex = 5;
            this.PanelSimpleCodeName.Visible = false;
            // 
            // bxDataRepeaterValueElement3
            // 
            this.bxDataRepeaterValueElement3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement3.DataField = "UIName";
            this.bxDataRepeaterValueElement3.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement3.Location = new System.Drawing.Point(73, 44);
            this.bxDataRepeaterValueElement3.Name = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.Size = new System.Drawing.Size(447, 23);
            this.bxDataRepeaterValueElement3.TabIndex = 12;
            this.bxDataRepeaterValueElement3.Text = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.UoM = null;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement2.DataField = "UICode";
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(73, 3);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(447, 35);
            this.bxDataRepeaterValueElement2.TabIndex = 11;
            this.bxDataRepeaterValueElement2.Text = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(64, 64);
            this.bxDataRepeaterValueElement1.TabIndex = 10;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
            this.bxDataRepeaterValueElement1.ValueType = QualeTro.Utilities.Types.Image;
            // 
            // SimpleChooserScreen
            // 
            this.AcceptButton = this.ButtonSelect;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.HeaderSimpleChooser);
            this.Controls.Add(this.PanelSimpleCodeName);
            this.Controls.Add(this.ButtonSelect);
            this.Controls.Add(this.ButtonBack);
            this.Controls.Add(this.ScrollBar);
            this.Controls.Add(this.DataItems);
            this.FocusedControlOnActivate = this.DataItems;
            this.Name = "SimpleChooserScreen";
            this.ScreenMode = AppLogicBaseInterfaces.ScreenMode.Grid;
            this.PanelSimpleCodeName.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private QualeTro.Controls.BxDataRepeater DataItems;
        private QualeTro.Controls.BxVScrollBar ScrollBar;
        private QualeTro.Controls.BxButton ButtonBack;
        private QualeTro.Controls.BxButton ButtonSelect;
        private System.Windows.Forms.Panel PanelSimpleCodeName;
        private QualeTro.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement3;
        private QualeTro.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        private QualeTro.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private QualeTro.Controls.BxDataRepeaterHeader HeaderSimpleChooser;
    }
}
