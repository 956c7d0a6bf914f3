using System.Drawing;
using System.Windows.Forms;
using QualeTro.Controls;

namespace RalbeRix.Screens
{
    partial class MessageBoxScreen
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
            TextMessage = new BxLabelledStaticTextBox();
            Button1 = new BxButton();
            Button2 = new BxButton();
            Button3 = new BxButton();
            SuspendLayout();
            // 
            // TextMessage
            // 
            TextMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TextMessage.Caption = "Information";
            TextMessage.CustomValue = null;
            TextMessage.IsCustomControl = false;
            TextMessage.LabelWidth = 0;
            TextMessage.Location = new Point(16, 16);
            TextMessage.Margin = new Padding(0, 0, 16, 4);
            TextMessage.Name = "TextMessage";
            TextMessage.Size = new Size(1066, 398);
            TextMessage.TabIndex = 0;
            TextMessage.TabStop = false;
            TextMessage.TextAlign = HorizontalAlignment.Left;
            TextMessage.UoM = null;
            TextMessage.Value = null;
            // 
            // Button1
            // 
            Button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Button1.CustomEventHandler = null;
            Button1.HotKey = Keys.F1;
            Button1.Location = new Point(16, 430);
            Button1.Margin = new Padding(0, 16, 16, 4);
            Button1.Name = "Button1";
            Button1.Size = new Size(200, 50);
            Button1.TabIndex = 1;
            Button1.Text = "OK";
            Button1.Click += new System.EventHandler(Button1_Click);
            // 
            // Button2
            // 
            Button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Button2.CustomEventHandler = null;
            Button2.HotKey = Keys.F2;
            Button2.Location = new Point(232, 430);
            Button2.Margin = new Padding(0, 16, 16, 4);
            Button2.Name = "Button2";
            Button2.Size = new Size(200, 50);
            Button2.TabIndex = 2;
            Button2.Visible = false;
            Button2.Click += new System.EventHandler(Button2_Click);
            // 
            // Button3
            // 
            Button3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Button3.CustomEventHandler = null;
            Button3.HotKey = Keys.F3;
            Button3.Location = new Point(448, 430);
            Button3.Margin = new Padding(0, 16, 16, 4);
            Button3.Name = "Button3";
            Button3.Size = new Size(200, 50);
            Button3.TabIndex = 3;
            Button3.Visible = false;
            Button3.Click += new System.EventHandler(Button3_Click);
            // 
            // MessageBoxScreen
            // 
            AutoScaleMode = AutoScaleMode.None;
            Caption = "Information";
            Controls.Add(Button3);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(TextMessage);
            FocusedControlOnActivate = Button1;
            Name = "MessageBoxScreen";
            ScreenMode = AppLogicBaseInterfaces.ScreenMode.Dialog;
            Size = new Size(1098, 500);
            ResumeLayout(false);
        }

        #endregion

        private BxLabelledStaticTextBox TextMessage;
        private BxButton Button1;
        private BxButton Button2;
        private BxButton Button3;
    }
}
