namespace QualeTro.InputForms
{
    partial class SortingMethodPad
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ListItems = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // ListItems
            // 
            this.ListItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListItems.BackColor = System.Drawing.SystemColors.Control;
            this.ListItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListItems.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ListItems.FormattingEnabled = true;
            this.ListItems.IntegralHeight = false;
            this.ListItems.ItemHeight = 32;
            this.ListItems.Location = new System.Drawing.Point(12, 12);
            this.ListItems.Name = "ListItems";
            this.ListItems.Size = new System.Drawing.Size(555, 192);
            this.ListItems.TabIndex = 0;
            this.ListItems.Click += new System.EventHandler(this.ListItems_Click);
            this.ListItems.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ListItems_DrawItem);
            this.ListItems.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListItems_KeyPress);
            this.ListItems.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListItems_MouseMove);
            // 
            // SortingMethodPad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(579, 218);
            this.Controls.Add(this.ListItems);
            this.Font = new System.Drawing.Font("Verdana", 20F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.Name = "SortingMethodPad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SortingMethodPad";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox ListItems;
    }
}
