/*
 * Shows the main form's logger items as a scrolling list, each row laid out from the hidden
 * LogVisualizer panel, whose value elements bind item fields by name. OnScreenLoad attaches the
 * data source and row layout and disables the main form's log button, and OnScreenUnload turns it
 * back on. The Done button, also reached by Escape or as AcceptButton, closes the screen.
 */
using System;
using System.Windows.Forms;

using QualeTro.Controls;
using QualeTro.Utilities;

namespace QualeTro.UI
{
    public class LogScreen : ScreenBase
    {
        private BxDataRepeater DataLog;
        private BxButton ButtonDone;
        private System.Windows.Forms.Panel LogVisualizer;
        private BxDataRepeaterValueElement TextMessage;
        private BxDataRepeaterValueElement TextMessageType;
        private BxDataRepeaterValueElement TextMessageTime;
        /// <summary>
        /// Linked to DataLog through its ScrollBar property in InitializeComponent, so it scrolls
        /// the repeater's rows.
        /// </summary>
        private BxVScrollBar LogScrollBar;
        /// <summary>
        /// Bound to UIMessageType and drawn as an image; bxDataRepeaterValueElement2 binds Source.
        /// </summary>
        private BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public LogScreen()
        {
            InitializeComponent();
        }

        public override void OnScreenLoad()
        {
            // The designer leaves DataSource null, so no rows appear until this runs.
            this.DataLog.DataSource = this.MainForm.Logger.LogItems;
            // LogVisualizer stays hidden and serves as the row layout; its value elements bind
            // each log item's properties by DataField.
            this.DataLog.Visualizer = LogVisualizer;
            // The log button stays disabled while this screen is open; OnScreenUnload re-enables
            // it, so keep the two overrides paired.
            this.MainForm.EnableLogButton(false);
        }

        public override void OnScreenUnload()
        {
            this.MainForm.EnableLogButton(true);
        }

        private void ButtonDone_Click(object sender, EventArgs e)
        {
            // Escape also lands here, through the HotKey set on ButtonDone.
            Close();
        }

        public override bool IsCustomizable
        {
            get
            {
                // This screen opts out of customization.
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose with a container present;
            // base.Dispose runs in every case.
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
            this.DataLog = new QualeTro.Controls.BxDataRepeater();
            this.LogScrollBar = new QualeTro.Controls.BxVScrollBar();
            this.ButtonDone = new QualeTro.Controls.BxButton();
            this.LogVisualizer = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement1 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.TextMessageType = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.TextMessageTime = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.TextMessage = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement2 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.LogVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataLog
            // 
            this.DataLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.DataLog.DataSource = null;
            this.DataLog.FocusedIndex = -1;
            this.DataLog.FocusedItem = null;
            this.DataLog.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataLog.Header = null;
            this.DataLog.Location = new System.Drawing.Point(16, 19);
            this.DataLog.Name = "DataLog";
            this.DataLog.ScrollBar = this.LogScrollBar;
            this.DataLog.Size = new System.Drawing.Size(729, 389);
            this.DataLog.TabIndex = 0;
            // 
            // LogScrollBar
            // 
            this.LogScrollBar.Location = new System.Drawing.Point(745, 19);
            this.LogScrollBar.Maximum = 1;
            this.LogScrollBar.Name = "LogScrollBar";
            this.LogScrollBar.Size = new System.Drawing.Size(35, 389);
            this.LogScrollBar.SmallChange = 22;
            this.LogScrollBar.TabIndex = 3;
            this.LogScrollBar.TabStop = false;
            this.LogScrollBar.Value = 0;
            // 
            // ButtonDone
            // 
            this.ButtonDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonDone.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonDone.Location = new System.Drawing.Point(19, 430);
            this.ButtonDone.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDone.Name = "ButtonDone";
            this.ButtonDone.Size = new System.Drawing.Size(200, 50);
            this.ButtonDone.TabIndex = 1;
            this.ButtonDone.Text = "Done";
            this.ButtonDone.Click += new System.EventHandler(this.ButtonDone_Click);
            // 
            // LogVisualizer
            // 
            this.LogVisualizer.Controls.Add(this.bxDataRepeaterValueElement2);
            this.LogVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.LogVisualizer.Controls.Add(this.TextMessageType);
            this.LogVisualizer.Controls.Add(this.TextMessageTime);
            this.LogVisualizer.Controls.Add(this.TextMessage);
            this.LogVisualizer.Location = new System.Drawing.Point(19, 74);
            this.LogVisualizer.Name = "LogVisualizer";
            this.LogVisualizer.Size = new System.Drawing.Size(721, 60);
            this.LogVisualizer.TabIndex = 2;
            this.LogVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.DataField = "UIMessageType";
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(5, 5);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(48, 48);
            this.bxDataRepeaterValueElement1.TabIndex = 4;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
            this.bxDataRepeaterValueElement1.ValueType = QualeTro.Utilities.Types.Image;
            // 
            // TextMessageType
            // 
            this.TextMessageType.DataField = "MessageType";
            this.TextMessageType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TextMessageType.Location = new System.Drawing.Point(59, 0);
            this.TextMessageType.Name = "TextMessageType";
            this.TextMessageType.Size = new System.Drawing.Size(176, 33);
            this.TextMessageType.TabIndex = 3;
            this.TextMessageType.UoM = null;
            // 
            // TextMessageTime
            // 
            this.TextMessageTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextMessageTime.DataField = "UITime";
            this.TextMessageTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TextMessageTime.Location = new System.Drawing.Point(596, 0);
            this.TextMessageTime.Name = "TextMessageTime";
            this.TextMessageTime.Size = new System.Drawing.Size(122, 33);
            this.TextMessageTime.TabIndex = 2;
            this.TextMessageTime.UoM = null;
            this.TextMessageTime.ValueType = QualeTro.Utilities.Types.Time;
            // 
            // TextMessage
            // 
            this.TextMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextMessage.DataField = "Text";
            this.TextMessage.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TextMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TextMessage.Location = new System.Drawing.Point(59, 34);
            this.TextMessage.Name = "TextMessage";
            this.TextMessage.Size = new System.Drawing.Size(659, 21);
            this.TextMessage.TabIndex = 1;
            this.TextMessage.UoM = null;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement2.DataField = "Source";
            this.bxDataRepeaterValueElement2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(241, 0);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(349, 33);
            this.bxDataRepeaterValueElement2.TabIndex = 5;
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // LogScreen
            // 
            this.AcceptButton = this.ButtonDone;
            this.Caption = "Log";
            this.Controls.Add(this.LogScrollBar);
            this.Controls.Add(this.LogVisualizer);
            this.Controls.Add(this.ButtonDone);
            this.Controls.Add(this.DataLog);
            this.FocusedControlOnActivate = this.DataLog;
            this.Name = "LogScreen";
            this.ScreenMode = AppLogicBaseInterfaces.ScreenMode.Normal;
            this.LogVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
