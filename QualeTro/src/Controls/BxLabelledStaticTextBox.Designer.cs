namespace QualeTro.Controls
{
	partial class BxLabelledStaticTextBox
	{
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
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.InnerLabel = new System.Windows.Forms.Label();
            this.InnerTextBox = new QualeTro.Controls.BxStaticTextBox();
            this.InnerYellowArrow = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.InnerYellowArrow)).BeginInit();
            this.SuspendLayout();
            // 
            // InnerLabel
            // 
            this.InnerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.InnerLabel.AutoEllipsis = true;
            this.InnerLabel.Location = new System.Drawing.Point(0, 1);
            this.InnerLabel.Name = "InnerLabel";
            this.InnerLabel.Size = new System.Drawing.Size(250, 33);
            this.InnerLabel.TabIndex = 0;
            // 
            // InnerTextBox
            // 
            this.InnerTextBox.AllowClick = false;
            this.InnerTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InnerTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.InnerTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.InnerTextBox.Location = new System.Drawing.Point(251, 1);
            this.InnerTextBox.Name = "InnerTextBox";
            this.InnerTextBox.Size = new System.Drawing.Size(248, 33);
            this.InnerTextBox.TabIndex = 1;
            this.InnerTextBox.UoM = null;
            this.InnerTextBox.Value = null;
            // 
            // InnerYellowArrow
            // 
            this.InnerYellowArrow.BackColor = System.Drawing.Color.Transparent;
            this.InnerYellowArrow.Image = global::QualeTro.Properties.Resources.YellowArrow;
            this.InnerYellowArrow.Location = new System.Drawing.Point(213, 0);
            this.InnerYellowArrow.Name = "InnerYellowArrow";
            this.InnerYellowArrow.Size = new System.Drawing.Size(33, 33);
            this.InnerYellowArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.InnerYellowArrow.TabIndex = 5;
            this.InnerYellowArrow.TabStop = false;
            this.InnerYellowArrow.Click += new System.EventHandler(this.InnerYellowArrow_Click);
            // 
            // BxLabelledStaticTextBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.InnerYellowArrow);
            this.Controls.Add(this.InnerTextBox);
            this.Controls.Add(this.InnerLabel);
            this.Name = "BxLabelledStaticTextBox";
            this.Size = new System.Drawing.Size(500, 35);
            ((System.ComponentModel.ISupportInitialize)(this.InnerYellowArrow)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label InnerLabel;
		private QualeTro.Controls.BxStaticTextBox InnerTextBox;
		private System.Windows.Forms.PictureBox InnerYellowArrow;
	}
}
