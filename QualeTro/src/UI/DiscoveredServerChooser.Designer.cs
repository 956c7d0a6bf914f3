namespace QualeTro.UI
{
    partial class DiscoveredServerChooser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Controls.BxButton ButtonSelect;
        private Controls.BxButton ButtonCancel;
        private System.Windows.Forms.Panel PanelContent;
        private Controls.BxVScrollBar VScrollBar;
        private Controls.BxDataRepeater DataServers;
        private System.Windows.Forms.Panel PanelServerVisualizer;
        private Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        private Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement3;
        private Controls.BxTitleButton TitleClose;
        private Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonCancel = new QualeTro.Controls.BxButton();
            this.ButtonSelect = new QualeTro.Controls.BxButton();
            this.PanelContent = new System.Windows.Forms.Panel();
            this.PanelServerVisualizer = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement1 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement2 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement3 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.VScrollBar = new QualeTro.Controls.BxVScrollBar();
            this.DataServers = new QualeTro.Controls.BxDataRepeater();
            this.TitleClose = new QualeTro.Controls.BxTitleButton();
            this.PanelContent.SuspendLayout();
            this.PanelServerVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonCancel.Location = new System.Drawing.Point(281, 385);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 17, 20, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(244, 53);
            this.ButtonCancel.TabIndex = 1;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonSelect
            // 
            this.ButtonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonSelect.CustomEventHandler = null;
            this.ButtonSelect.HotKey = System.Windows.Forms.Keys.Return;
            this.ButtonSelect.Location = new System.Drawing.Point(17, 385);
            this.ButtonSelect.Margin = new System.Windows.Forms.Padding(0, 17, 20, 4);
            this.ButtonSelect.Name = "ButtonSelect";
            this.ButtonSelect.Size = new System.Drawing.Size(244, 53);
            this.ButtonSelect.TabIndex = 0;
            this.ButtonSelect.Text = "Select";
            this.ButtonSelect.Click += new System.EventHandler(this.ButtonSelect_Click);
            // 
            // PanelContent
            // 
            this.PanelContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelContent.Controls.Add(this.PanelServerVisualizer);
            this.PanelContent.Controls.Add(this.VScrollBar);
            this.PanelContent.Controls.Add(this.DataServers);
            this.PanelContent.Controls.Add(this.ButtonSelect);
            this.PanelContent.Controls.Add(this.ButtonCancel);
            this.PanelContent.Font = new System.Drawing.Font("Tahoma", 20F);
            this.PanelContent.Location = new System.Drawing.Point(4, 38);
            this.PanelContent.Name = "PanelContent";
            this.PanelContent.Size = new System.Drawing.Size(733, 456);
            this.PanelContent.TabIndex = 2;
            // 
            // PanelServerVisualizer
            // 
            this.PanelServerVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelServerVisualizer.Controls.Add(this.bxDataRepeaterValueElement2);
            this.PanelServerVisualizer.Controls.Add(this.bxDataRepeaterValueElement3);
            this.PanelServerVisualizer.Location = new System.Drawing.Point(124, 130);
            this.PanelServerVisualizer.Name = "PanelServerVisualizer";
            this.PanelServerVisualizer.Size = new System.Drawing.Size(409, 64);
            this.PanelServerVisualizer.TabIndex = 13;
            this.PanelServerVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(3, 2);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(56, 56);
            this.bxDataRepeaterValueElement1.TabIndex = 8;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
            this.bxDataRepeaterValueElement1.ValueType = QualeTro.Utilities.Types.Image;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement2.DataField = "Address";
            this.bxDataRepeaterValueElement2.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(65, 37);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(341, 22);
            this.bxDataRepeaterValueElement2.TabIndex = 7;
            this.bxDataRepeaterValueElement2.Text = "Warehouse";
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // bxDataRepeaterValueElement3
            // 
            this.bxDataRepeaterValueElement3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement3.DataField = "ServerName";
            this.bxDataRepeaterValueElement3.Font = new System.Drawing.Font("Tahoma", 20F);
            this.bxDataRepeaterValueElement3.Location = new System.Drawing.Point(65, 2);
            this.bxDataRepeaterValueElement3.Name = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.Size = new System.Drawing.Size(341, 33);
            this.bxDataRepeaterValueElement3.TabIndex = 6;
            this.bxDataRepeaterValueElement3.Text = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.UoM = null;
            // 
            // VScrollBar
            // 
            this.VScrollBar.Location = new System.Drawing.Point(670, 15);
            this.VScrollBar.Maximum = 1;
            this.VScrollBar.Name = "VScrollBar";
            this.VScrollBar.Size = new System.Drawing.Size(35, 353);
            this.VScrollBar.SmallChange = 22;
            this.VScrollBar.TabIndex = 3;
            this.VScrollBar.TabStop = false;
            this.VScrollBar.Text = "bxVScrollBar1";
            this.VScrollBar.Value = 0;
            // 
            // DataServers
            // 
            this.DataServers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataServers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataServers.DataSource = null;
            this.DataServers.DefaultImage = global::QualeTro.Properties.Resources.PickerServer;
            this.DataServers.FocusedIndex = -1;
            this.DataServers.FocusedItem = null;
            this.DataServers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataServers.Header = null;
            this.DataServers.Location = new System.Drawing.Point(17, 15);
            this.DataServers.Name = "DataServers";
            this.DataServers.ScrollBar = this.VScrollBar;
            this.DataServers.Size = new System.Drawing.Size(653, 353);
            this.DataServers.TabIndex = 2;
            this.DataServers.Text = "bxDataRepeater1";
            this.DataServers.DoubleClick += new System.EventHandler(this.ButtonSelect_Click);
            // 
            // TitleClose
            // 
            this.TitleClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TitleClose.BackColor = System.Drawing.Color.DarkRed;
            this.TitleClose.CausesValidation = false;
            this.TitleClose.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TitleClose.ForeColor = System.Drawing.Color.White;
            this.TitleClose.Location = new System.Drawing.Point(687, 4);
            this.TitleClose.Name = "TitleClose";
            this.TitleClose.Size = new System.Drawing.Size(50, 20);
            this.TitleClose.TabIndex = 44;
            this.TitleClose.TabStop = false;
            this.TitleClose.Text = "X";
            this.TitleClose.TextOffset = new System.Drawing.Point(0, 0);
            this.TitleClose.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // DiscoveredServerChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 499);
            this.Controls.Add(this.TitleClose);
            this.Controls.Add(this.PanelContent);
            this.Font = new System.Drawing.Font("Verdana", 13F);
            this.LargeHeader = false;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "DiscoveredServerChooser";
            this.ShowFooter = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Available Servers";
            this.PanelContent.ResumeLayout(false);
            this.PanelServerVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
