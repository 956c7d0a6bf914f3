namespace RalbeRix.Screens
{
    partial class SplashScreen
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
            this.PictureSplash = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureSplash)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureSplash
            // 
            this.PictureSplash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureSplash.Image = global::RalbeRix.Properties.Resources.SplashPicture;
            this.PictureSplash.Location = new System.Drawing.Point(16, 16);
            this.PictureSplash.Name = "PictureSplash";
            this.PictureSplash.Size = new System.Drawing.Size(768, 468);
            this.PictureSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureSplash.TabIndex = 0;
            this.PictureSplash.TabStop = false;
            // 
            // SplashScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.PictureSplash);
            this.Name = "SplashScreen";
            ((System.ComponentModel.ISupportInitialize)(this.PictureSplash)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.PictureBox PictureSplash;
    }
}
