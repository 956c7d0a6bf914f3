namespace QualeTro.UI
{
  partial class MainForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.LabelDate = new System.Windows.Forms.Label();
      this.LabelScreenName = new System.Windows.Forms.Label();
      this.PanelContent = new System.Windows.Forms.Panel();
      this.TitleMinimize = new QualeTro.Controls.BxTitleButton();
      this.TitleMaximize = new QualeTro.Controls.BxTitleButton();
      this.TitleClose = new QualeTro.Controls.BxTitleButton();
      this.SizeGrip = new QualeTro.Controls.BxSizeGrip();
      this.LabelStatus = new System.Windows.Forms.Label();
      this.LabelServerVersion = new System.Windows.Forms.Label();
      this.LabelClientVersion = new System.Windows.Forms.Label();
      this.ButtonCustomize = new QualeTro.Controls.BxTitleButton();
      this.ButtonExtraData = new QualeTro.Controls.BxTitleButton();
      this.ButtonLogs = new QualeTro.Controls.BxTitleButton();
      this.SuspendLayout();
      // 
      // LabelDate
      // 
      this.LabelDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.LabelDate.AutoEllipsis = true;
      this.LabelDate.BackColor = System.Drawing.Color.Transparent;
      this.LabelDate.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.LabelDate.ForeColor = System.Drawing.Color.White;
      this.LabelDate.Location = new System.Drawing.Point(1072, 34);
      this.LabelDate.Name = "LabelDate";
      this.LabelDate.Size = new System.Drawing.Size(200, 22);
      this.LabelDate.TabIndex = 44;
      this.LabelDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // LabelScreenName
      // 
      this.LabelScreenName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.LabelScreenName.AutoEllipsis = true;
      this.LabelScreenName.BackColor = System.Drawing.Color.Transparent;
      this.LabelScreenName.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.LabelScreenName.Location = new System.Drawing.Point(144, 74);
      this.LabelScreenName.Name = "LabelScreenName";
      this.LabelScreenName.Size = new System.Drawing.Size(992, 22);
      this.LabelScreenName.TabIndex = 46;
      this.LabelScreenName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // PanelContent
      // 
      this.PanelContent.Location = new System.Drawing.Point(148, 207);
      this.PanelContent.Name = "PanelContent";
      this.PanelContent.Size = new System.Drawing.Size(200, 100);
      this.PanelContent.TabIndex = 50;
      // 
      // TitleMinimize
      // 
      this.TitleMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.TitleMinimize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
      this.TitleMinimize.CausesValidation = false;
      this.TitleMinimize.Font = new System.Drawing.Font("Webdings", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.TitleMinimize.Location = new System.Drawing.Point(1128, 4);
      this.TitleMinimize.Name = "TitleMinimize";
      this.TitleMinimize.Size = new System.Drawing.Size(50, 20);
      this.TitleMinimize.TabIndex = 36;
      this.TitleMinimize.TabStop = false;
      this.TitleMinimize.Text = "0";
      this.TitleMinimize.TextOffset = new System.Drawing.Point(0, -2);
      this.TitleMinimize.Click += new System.EventHandler(this.TitleMinimize_Click);
      // 
      // TitleMaximize
      // 
      this.TitleMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.TitleMaximize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
      this.TitleMaximize.CausesValidation = false;
      this.TitleMaximize.Font = new System.Drawing.Font("Webdings", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.TitleMaximize.Location = new System.Drawing.Point(1177, 4);
      this.TitleMaximize.Name = "TitleMaximize";
      this.TitleMaximize.Size = new System.Drawing.Size(50, 20);
      this.TitleMaximize.TabIndex = 35;
      this.TitleMaximize.TabStop = false;
      this.TitleMaximize.Text = "1";
      this.TitleMaximize.TextOffset = new System.Drawing.Point(0, -2);
      this.TitleMaximize.Click += new System.EventHandler(this.TitleMaximize_Click);
      // 
      // TitleClose
      // 
      this.TitleClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.TitleClose.BackColor = System.Drawing.Color.DarkRed;
      this.TitleClose.CausesValidation = false;
      this.TitleClose.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.TitleClose.ForeColor = System.Drawing.Color.White;
      this.TitleClose.Location = new System.Drawing.Point(1226, 4);
      this.TitleClose.Name = "TitleClose";
      this.TitleClose.Size = new System.Drawing.Size(50, 20);
      this.TitleClose.TabIndex = 34;
      this.TitleClose.TabStop = false;
      this.TitleClose.Text = "X";
      this.TitleClose.TextOffset = new System.Drawing.Point(0, 0);
      this.TitleClose.Click += new System.EventHandler(this.TitleClose_Click);
      // 
      // SizeGrip
      // 
      this.SizeGrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.SizeGrip.BackColor = System.Drawing.Color.Transparent;
      this.SizeGrip.Location = new System.Drawing.Point(1260, 698);
      this.SizeGrip.MinHeight = 600;
      this.SizeGrip.MinWidth = 800;
      this.SizeGrip.Name = "SizeGrip";
      this.SizeGrip.Size = new System.Drawing.Size(16, 16);
      this.SizeGrip.TabIndex = 56;
      this.SizeGrip.TabStop = false;
      this.SizeGrip.Text = "bxSizeGrip1";
      // 
      // LabelStatus
      // 
      this.LabelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.LabelStatus.BackColor = System.Drawing.Color.Transparent;
      this.LabelStatus.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.LabelStatus.Location = new System.Drawing.Point(36, 689);
      this.LabelStatus.Name = "LabelStatus";
      this.LabelStatus.Size = new System.Drawing.Size(1222, 24);
      this.LabelStatus.TabIndex = 57;
      // 
      // LabelServerVersion
      // 
      this.LabelServerVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.LabelServerVersion.AutoEllipsis = true;
      this.LabelServerVersion.AutoSize = true;
      this.LabelServerVersion.BackColor = System.Drawing.Color.Transparent;
      this.LabelServerVersion.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.LabelServerVersion.Location = new System.Drawing.Point(12, 72);
      this.LabelServerVersion.Name = "LabelServerVersion";
      this.LabelServerVersion.Size = new System.Drawing.Size(62, 12);
      this.LabelServerVersion.TabIndex = 58;
      this.LabelServerVersion.Text = "Server version:";
      // 
      // LabelClientVersion
      // 
      this.LabelClientVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.LabelClientVersion.AutoEllipsis = true;
      this.LabelClientVersion.AutoSize = true;
      this.LabelClientVersion.BackColor = System.Drawing.Color.Transparent;
      this.LabelClientVersion.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.LabelClientVersion.Location = new System.Drawing.Point(12, 87);
      this.LabelClientVersion.Name = "LabelClientVersion";
      this.LabelClientVersion.Size = new System.Drawing.Size(60, 12);
      this.LabelClientVersion.TabIndex = 59;
      this.LabelClientVersion.Text = "Client version:";
      // 
      // ButtonCustomize
      // 
      this.ButtonCustomize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ButtonCustomize.CausesValidation = false;
      this.ButtonCustomize.Font = new System.Drawing.Font("Webdings", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.ButtonCustomize.HasBorder = false;
      this.ButtonCustomize.Location = new System.Drawing.Point(1170, 70);
      this.ButtonCustomize.Name = "ButtonCustomize";
      this.ButtonCustomize.Size = new System.Drawing.Size(50, 29);
      this.ButtonCustomize.TabIndex = 63;
      this.ButtonCustomize.TabStop = false;
      this.ButtonCustomize.Text = "@";
      this.ButtonCustomize.TextOffset = new System.Drawing.Point(0, -2);
      this.ButtonCustomize.Click += new System.EventHandler(this.CustomizeButton_Click);
      // 
      // ButtonExtraData
      // 
      this.ButtonExtraData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ButtonExtraData.CausesValidation = false;
      this.ButtonExtraData.Font = new System.Drawing.Font("Webdings", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.ButtonExtraData.ForeColor = System.Drawing.Color.Black;
      this.ButtonExtraData.HasBorder = false;
      this.ButtonExtraData.Location = new System.Drawing.Point(1226, 70);
      this.ButtonExtraData.Name = "ButtonExtraData";
      this.ButtonExtraData.Size = new System.Drawing.Size(50, 29);
      this.ButtonExtraData.TabIndex = 64;
      this.ButtonExtraData.TabStop = false;
      this.ButtonExtraData.Text = "i";
      this.ButtonExtraData.TextOffset = new System.Drawing.Point(0, 2);
      this.ButtonExtraData.Click += new System.EventHandler(this.ButtonExtraData_Click);
      // 
      // ButtonLogs
      // 
      this.ButtonLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.ButtonLogs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
      this.ButtonLogs.CausesValidation = false;
      this.ButtonLogs.Font = new System.Drawing.Font("Webdings", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.ButtonLogs.HasBorder = false;
      this.ButtonLogs.Location = new System.Drawing.Point(8, 689);
      this.ButtonLogs.Name = "ButtonLogs";
      this.ButtonLogs.Size = new System.Drawing.Size(24, 24);
      this.ButtonLogs.TabIndex = 65;
      this.ButtonLogs.TabStop = false;
      this.ButtonLogs.Text = "\u009D";
      this.ButtonLogs.TextOffset = new System.Drawing.Point(0, 1);
      this.ButtonLogs.Click += new System.EventHandler(this.ButtonLogs_Click);
      // 
      // MainForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(1280, 720);
      this.Controls.Add(this.ButtonLogs);
      this.Controls.Add(this.ButtonExtraData);
      this.Controls.Add(this.ButtonCustomize);
      this.Controls.Add(this.LabelClientVersion);
      this.Controls.Add(this.LabelServerVersion);
      this.Controls.Add(this.LabelStatus);
      this.Controls.Add(this.SizeGrip);
      this.Controls.Add(this.PanelContent);
      this.Controls.Add(this.LabelScreenName);
      this.Controls.Add(this.LabelDate);
      this.Controls.Add(this.TitleMinimize);
      this.Controls.Add(this.TitleMaximize);
      this.Controls.Add(this.TitleClose);
      this.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.MaximizeButton = this.TitleMaximize;
      this.MinimumSize = new System.Drawing.Size(640, 480);
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Application Title";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private QualeTro.Controls.BxTitleButton TitleClose;
    private QualeTro.Controls.BxTitleButton TitleMaximize;
    private QualeTro.Controls.BxTitleButton TitleMinimize;
    private System.Windows.Forms.Label LabelDate;
    private System.Windows.Forms.Label LabelScreenName;
    private System.Windows.Forms.Panel PanelContent;
    private QualeTro.Controls.BxSizeGrip SizeGrip;
    private System.Windows.Forms.Label LabelStatus;
    private System.Windows.Forms.Label LabelServerVersion;
    private System.Windows.Forms.Label LabelClientVersion;
    private QualeTro.Controls.BxTitleButton ButtonCustomize;
    private QualeTro.Controls.BxTitleButton ButtonExtraData;
    private QualeTro.Controls.BxTitleButton ButtonLogs;
  }
}
