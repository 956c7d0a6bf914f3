/*
 * Handles the login screen. A scanned employee ID is looked up through MWService and kept in
 * AL.Employee only if that employee may use the terminal. A login press then opens the next
 * screen. Outside simple work-time mode, the employee's active or pending jobs decide between the
 * start-job and running-jobs screens; in simple mode the start-book screen opens. While loaded,
 * the screen is published in AL.LoginScreen so other handlers can return to it. Every handler
 * except the force-login and back-to-menu ones passes exceptions to UI.HandleException.
 */
using NorreRio.Screens;
using BXMWData;
using System;

namespace NorreRio.Events
{
    public class LoginEvents : EventsBase, NorreRio.EventInterfaces.ILoginEvents
    {
        #region ILoginEvents Members
        #region Constants
        public const string MSGBXID_UserIdentification_Login = "UI_Login";
        #endregion

        #region Private Fields
        #endregion

        #region Constructors
        public LoginEvents(ILoginScreen loginScreen)
            : base(loginScreen)
        {
        }
        #endregion

        #region Protected Properties
        /// <summary>
        /// Narrows the base screen to ILoginScreen by a cast, which relies on the constructor
        /// having received the login screen.
        /// </summary>
        protected new ILoginScreen Screen
        {
            get
            {
                return (ILoginScreen)base.Screen;
            }
        }

        /// <summary>
        /// Fixed at false for the login screen; SplashEvents overrides it the same way.
        /// </summary>
        protected override bool TimeOutEnabled
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Public Methods
        #endregion

        public override void OnLoad()
        {
            try
            {
                base.OnLoad();
                // Publishing the screen here lets StartJobEvents go back to it after a booking
                // when LogoutAfterBooking is set; OnUnload sets it back to null.
                AL.LoginScreen = Screen;

                // With password protection configured, the login text is switched to the
                // password-protected variant before any input is taken.
                if (AL.Configuration.LoginIsPasswordProtected)
                    Screen.SetLoginTextToPasswordProtected();
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public override void OnUnload()
        {
            try
            {
                base.OnUnload();
                AL.LoginScreen = null;
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnActivate()
        {
            try
            {
                // Runs on every activation, so a login screen that is returned to shows whatever
                // employee AL.Employee still holds, or empty fields when it is null.
                Screen.FillEmployee(AL.Employee);
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnEmployeeIDScanned(string employeeID)
        {
            try
            {
                using (MWService ws = new MWService())
                {
                    // A blank scan returns before any lookup and leaves AL.Employee as it was; the
                    // using block still disposes the service object.
                    if (String.IsNullOrEmpty(employeeID))
                        return;

                    // The lookup result replaces AL.Employee even when it is null, so a failed
                    // scan drops any employee identified earlier.
                    AL.Employee = ws.Instance.GetEmployee(BLRequestCtx, employeeID);

                    if (AL.Employee == null)
                    {
                        ShowErrorMessage("NoEmployeeFoundForID", employeeID);
                        Screen.FillEmployee(null);
                        Screen.FocusOnEmployeeID();
                    }
                    else
                    {
                        // An employee who may not use the terminal is named in the error and then
                        // discarded, so a following login press is rejected.
                        if (!AL.Employee.CanUseMWTerminal)
                        {
                            // Show Message: Not an MW Employee
                            ShowErrorMessage("NotAMWEmployee", AL.Employee.FirstName, AL.Employee.LastName);
                            Screen.FillEmployee(null);
                            AL.Employee = null;
                            Screen.FocusOnEmployeeID();
                        }
                        else
                        {
                            Screen.FillEmployee(AL.Employee);
                            // From here on, the employee number is the context user in
                            // AL.BLServerCfg.
                            AL.BLServerCfg.ContextUser = AL.Employee.EmpNumber.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnClearEmployee()
        {
            try
            {
                AL.Employee = null;
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnButtonLoginPressed()
        {
            try
            {
                // Login needs an employee accepted by OnEmployeeIDScanned; without one, focus goes
                // back to the ID field.
                if (AL.Employee == null)
                {
                    ShowErrorMessage("PleaseTypeAValidEmployeeIDFirst");
                    Screen.FocusOnEmployeeID();
                    return;
                }

                if (!AL.Configuration.SimpleWorkTimeMode)
                {
                    using (MWService ws = new MWService())
                    {
                        // The fetched list is stored in AL.RunningJobsResources, which
                        // RunningJobsEvents reads. An empty list opens the start-job screen, with
                        // the flag marking that it was not reached from running jobs.
                        AL.RunningJobsResources = ws.Instance.QueryActivePendingJobs(BLRequestCtx, AL.Employee.EmpNumber);
                        if (AL.RunningJobsResources.Count == 0)
                        {
                            AL.StartJobScreenComesFromRunningJobs = false;
                            UI.NewStartJobScreen();
                        }
                        else
                            UI.NewRunningJobsScreen();
                    }
                }
                else
                {
                    UI.NewStartBookScreen();
                }

                // Runs only after the next screen was requested; an exception in that step skips
                // both this call and the success message.
                Screen.EmployeeLoggedIn(AL.Employee);
                ShowInformationMessage("SuccessfullLogin", AL.Employee.FirstName, AL.Employee.LastName);
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnForceButtonLoginPressed()
        {
            // Without an identified employee this does nothing, instead of showing the error that
            // OnButtonLoginPressed would.
            if(AL.Employee != null)
                OnButtonLoginPressed();
        }

        public void OnBackToMainMenu()
        {
            Screen.CloseScreen();
        }
        #endregion


    }
}
