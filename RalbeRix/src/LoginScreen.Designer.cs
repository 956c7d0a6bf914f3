using System.Drawing;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.Utilities;

namespace RalbeRix.Screens
{
    partial class LoginScreen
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
            TextEmployeeID = new BxLabelledTextBox();
            TextEmployeeName = new BxLabelledStaticTextBox();
            ButtonLogin = new BxButton();
            ButtonClear = new BxButton();
            ButtonMainMenu = new BxButton();
            ButtonForceLogin = new BxButton();
            SuspendLayout();
            // 
            // TextEmployeeID
            // 
            TextEmployeeID.AutoClickButtonOnTabPress = ButtonForceLogin;
            TextEmployeeID.Caption = "Employee";
            TextEmployeeID.CustomEventHandler = null;
            TextEmployeeID.CustomValue = null;
            TextEmployeeID.IsCustomControl = false;
            TextEmployeeID.LabelWidth = 300;
            TextEmployeeID.Location = new Point(16, 16);
            TextEmployeeID.Margin = new Padding(0, 0, 16, 4);
            TextEmployeeID.MaxLength = 32767;
            TextEmployeeID.Name = "TextEmployeeID";
            TextEmployeeID.PasswordChar = '\0';
            TextEmployeeID.ReadOnly = false;
            TextEmployeeID.Size = new Size(565, 35);
            TextEmployeeID.TabIndex = 0;
            TextEmployeeID.TextAlign = HorizontalAlignment.Left;
            TextEmployeeID.UoM = null;
            TextEmployeeID.Value = null;
            TextEmployeeID.TextBoxValidating += new System.ComponentModel.CancelEventHandler(TextEmployeeID_TextBoxValidating);
            // 
            // TextEmployeeName
            // 
            TextEmployeeName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextEmployeeName.Caption = "Employee";
            TextEmployeeName.CustomValue = null;
            TextEmployeeName.IsCustomControl = false;
            TextEmployeeName.LabelWidth = 0;
            TextEmployeeName.Location = new Point(596, 16);
            TextEmployeeName.Margin = new Padding(0, 0, 16, 4);
            TextEmployeeName.Name = "TextEmployeeName";
            TextEmployeeName.Size = new Size(484, 35);
            TextEmployeeName.TabIndex = 1;
            TextEmployeeName.TabStop = false;
            TextEmployeeName.TextAlign = HorizontalAlignment.Left;
            TextEmployeeName.UoM = null;
            TextEmployeeName.Value = null;
            // 
            // ButtonLogin
            // 
            ButtonLogin.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonLogin.CustomEventHandler = null;
            ButtonLogin.HotKey = Keys.F1;
            ButtonLogin.Location = new Point(16, 430);
            ButtonLogin.Margin = new Padding(0, 16, 16, 4);
            ButtonLogin.Name = "ButtonLogin";
            ButtonLogin.Size = new Size(200, 50);
            ButtonLogin.TabIndex = 2;
            ButtonLogin.Text = "Login";
            ButtonLogin.Click += new System.EventHandler(ButtonLogin_Click);
            // 
            // ButtonClear
            // 
            ButtonClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonClear.CustomEventHandler = null;
            ButtonClear.HotKey = Keys.F2;
            ButtonClear.Location = new Point(232, 430);
            ButtonClear.Margin = new Padding(0, 16, 16, 4);
            ButtonClear.Name = "ButtonClear";
            ButtonClear.Size = new Size(200, 50);
            ButtonClear.TabIndex = 3;
            ButtonClear.Text = "Clear";
            ButtonClear.Click += new System.EventHandler(ButtonClear_Click);
            // 
            // ButtonMainMenu
            // 
            ButtonMainMenu.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonMainMenu.CustomEventHandler = null;
            ButtonMainMenu.HotKey = Keys.Escape;
            ButtonMainMenu.Location = new Point(448, 430);
            ButtonMainMenu.Margin = new Padding(0, 16, 16, 4);
            ButtonMainMenu.Name = "ButtonMainMenu";
            ButtonMainMenu.Size = new Size(200, 50);
            ButtonMainMenu.TabIndex = 4;
            ButtonMainMenu.Text = "Main Menu";
            ButtonMainMenu.Click += new System.EventHandler(ButtonMainMenu_Click);
            // 
            // ButtonForceLogin
            // 
            ButtonForceLogin.CustomEventHandler = null;
            ButtonForceLogin.Location = new Point(664, 430);
            ButtonForceLogin.Name = "ButtonForceLogin";
            ButtonForceLogin.Size = new Size(200, 50);
            ButtonForceLogin.TabIndex = 5;
            ButtonForceLogin.TabStop = false;
            ButtonForceLogin.Text = "Login";
            ButtonForceLogin.Visible = false;
            ButtonForceLogin.Click += new System.EventHandler(ButtonForceLogin_Click);
            // 
            // LoginScreen
            // 
            AutoScaleMode = AutoScaleMode.None;
            Caption = "Login";
            Controls.Add(ButtonForceLogin);
            Controls.Add(ButtonMainMenu);
            Controls.Add(ButtonClear);
            Controls.Add(ButtonLogin);
            Controls.Add(TextEmployeeName);
            Controls.Add(TextEmployeeID);
            FocusedControlOnActivate = TextEmployeeID;
            Name = "LoginScreen";
            Size = new Size(1098, 500);
            ResumeLayout(false);
        }

        #endregion

        private BxLabelledTextBox TextEmployeeID;
        private BxLabelledStaticTextBox TextEmployeeName;
        private BxButton ButtonLogin;
        private BxButton ButtonClear;
        private BxButton ButtonMainMenu;
        private BxButton ButtonForceLogin;
    }
}
