/*
 * Handles the splash screen, with timeout and customization both fixed at false, and opens the
 * login screen once the splash reports it has finished. Errors go to HandleException, not
 * UI.HandleException as in the other handlers.
 */
using NorreRio.Screens;
using System;

namespace NorreRio.Events
{
    public class SplashEvents : EventsBase, NorreRio.EventInterfaces.ISplashEvents
    {
        public SplashEvents(ISplashScreen splashScreen)
            : base(splashScreen)
        { }

        protected override bool TimeOutEnabled
        {
            get { return false; }
        }

        protected override bool CustomizationEnabled
        {
            get { return false; }
        }

        #region IEvents Members
        public override void OnLoad()
        {
            try
            {
                base.OnLoad();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
        #endregion

        #region SplashEvents Members
        public void OnFinished()
        {
            try
            {
                // Opens the login screen; this handler closes nothing itself.
                UI.NewLoginScreen();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
        #endregion
    }
}
