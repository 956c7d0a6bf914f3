using System;
using System.ComponentModel;
using System.Windows.Forms;
using AppLogicBaseCustomization;
using QualeTro.Controls;
using QualeTro.Utilities;
using NorreRio;
using NorreRio.EventInterfaces;
using NorreRio.Screens;
using BXMWData;
using ElmeBex;
using QualeTro.UI;

namespace RalbeRix.Screens
{
    public partial class LoginScreen : ScreenBase, ILoginScreen
    {
        #region Private fields

        private ILoginEvents ScreenEvents { get; set; }

        #endregion

        #region Constructors

        public LoginScreen()
        {
            InitializeComponent();
            ScreenEvents = AppLogic.Me.GetLoginEvents(this);
        }

        #endregion

        #region ScreenBase overrides

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnScreenActivate()
        {
            // Shows whoever is still signed in, or clears the fields after a logout.
            ScreenEvents.OnActivate();
        }

        #endregion

        #region Public methods required by UILogic

        public void SetLoginTextToPasswordProtected()
        {
            TextEmployeeID.PasswordChar = '*';
        }

        /// <summary>
        /// A null employee clears both fields, and the name in the title: nobody is logged in (also
        /// after a timeout).
        /// </summary>
        public void FillEmployee(Employee employee)
        {
            TextEmployeeID.Text = employee == null ? "" : employee.UICode;
            TextEmployeeName.Text = employee == null ? "" : employee.UIName;
            if (employee == null) SetEmployeeName(null);
        }

        public void FocusOnEmployeeID()
        {
            TextEmployeeID.Focus();
        }

        /// <summary>
        /// Called once the next screen is open: the employee's name goes to the title bar.
        /// </summary>
        public void EmployeeLoggedIn(Employee employee)
        {
            SetEmployeeName(employee.UIName);
        }

        public void CloseScreen()
        {
            Close();
        }

        #endregion

        #region Events

        private void TextEmployeeID_TextBoxValidating(object sender, CancelEventArgs e)
        {
            ScreenEvents.OnEmployeeIDScanned(TextEmployeeID.Text);
        }

        /// <summary>
        /// The hidden button is the employee field's AutoClickButtonOnTabPress: a scan ending in
        /// Tab logs in the ID just scanned, once the field has looked it up, and does nothing if
        /// the ID was refused.
        /// </summary>
        private void ButtonForceLogin_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnForceButtonLoginPressed();
        }

        private void ButtonLogin_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnButtonLoginPressed();
        }

        private void ButtonClear_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnClearEmployee();
            FillEmployee(null);
            FocusOnEmployeeID();
        }

        private void ButtonMainMenu_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnBackToMainMenu();
        }

        #endregion
    }
}
