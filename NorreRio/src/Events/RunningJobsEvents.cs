/*
 * Backs the running-jobs screen. Each normal activation reloads the employee's active and pending
 * jobs into AL.RunningJobsResources and the list, and opens the start-job screen instead when that
 * list is empty. A scan or list selection picks one of the loaded jobs into AL.SelectedResource.
 * The stop and break actions set the booking mode and posting time in AL and then open the
 * stop-job screen. The screen is held in AL.RunningJobsScreen from construction until unload,
 * which lets StartJobEvents return to it. When AL.RunningJobsForceStopScreen is set, an activation
 * goes straight to the stop-job screen.
 */
using AppLogicBaseCustomization;
using NorreRio.Screens;
using BXMWData;
using System;

namespace NorreRio.Events
{
    public class RunningJobsEvents : EventsBase, NorreRio.EventInterfaces.IRunningJobsEvents
    {
        protected new IRunningJobsScreen Screen
        {
            get { return (IRunningJobsScreen)base.Screen; }
        }

        /// <summary>
        /// Assigned together with AL.SelectedResource in OnResourceSelect.
        /// </summary>
        [CustomExposedProperty("SelectedJob")]
        protected ProductionOrderResource SelectedJob { get; set; }

        public RunningJobsEvents(IRunningJobsScreen screen)
            : base(screen)
        {
            // Registered in the constructor rather than in OnLoad, so AL.RunningJobsScreen is set
            // as soon as the handler exists; OnUnload clears it.
            AL.RunningJobsScreen = screen;
        }

        #region IRunningJobsEvents Members
        public override void OnLoad()
        {
            try
            {
                base.OnLoad();
            }
            catch(Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public override void OnUnload()
        {
            try
            {
                base.OnUnload();

                AL.RunningJobsScreen = null;
            }
            catch(Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnLogout()
        {
            try
            {
                Screen.ClearEmployeeOnLogout();
                // The screen's employee display is cleared before AL.Logout runs.
                AL.Logout();
            }
            catch(Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnActivate()
        {
            try
            {
                // In forced mode, an empty job list opens the start-job screen and leaves the flag
                // set; otherwise the flag is cleared before the stop-job screen opens. This branch
                // uses the list already loaded and makes no service call.
                if (AL.RunningJobsForceStopScreen)
                {
                    if (!OpenStartJobIfNoRunningJobs())
                    {
                        AL.RunningJobsForceStopScreen = false;
                        UI.NewStopJobScreen();
                    }
                }
                else
                {   
                    // The selection is dropped on each normal activation because the reloaded list
                    // may no longer contain the job chosen before.
                    AL.SelectedResource = null;

                    using (MWService ws = new MWService())
                    {
                        // AL.Employee must be set here. The result replaces the list that scans
                        // and selections search.
                        AL.RunningJobsResources = ws.Instance.QueryActivePendingJobs(BLRequestCtx, AL.Employee.EmpNumber);
                    }
                    Screen.SetListDataSource(AL.RunningJobsResources);
                    // The return value is not needed: the list is already shown, and an empty one
                    // leads straight on to the start-job screen.
                    OpenStartJobIfNoRunningJobs();
                }
            }
            catch(Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnResourceIDScanned(string resourceID)
        {
            try
            {
                // The scanned ID must match a loaded job exactly. A blank or unknown ID changes
                // nothing on the screen. On a match, the first matching job is selected and the
                // field is cleared and refocused for the next scan.
                if (!String.IsNullOrEmpty(resourceID))
                {
                    foreach(ProductionOrderResource resource in AL.RunningJobsResources)
                    {
                        if (resource.ID == resourceID)
                        {
                            Screen.SelectResource(resource);
                            Screen.ClearResource();
                            Screen.FocusOnResource();
                            return;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnResourceSelect(string resourceID)
        {
            try
            {
                // An empty ID clears both selections; an ID not in the list leaves the previous
                // selection in place.
                if (String.IsNullOrEmpty(resourceID))
                    AL.SelectedResource = SelectedJob = null;
                else
                { 
                    foreach(ProductionOrderResource resource in AL.RunningJobsResources)
                    {
                        if (resource.ID == resourceID)
                        {
                            AL.SelectedResource = resource;
                            SelectedJob         = resource;
                            return;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnStartClick()
        {
            try
            {
                // Marks the start-job screen as opened from here, so its logout only closes that
                // screen and does not log the employee out.
                AL.StartJobScreenComesFromRunningJobs = true;
                UI.NewStartJobScreen();
            }
            catch(Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnStopSelectedJob()
        {
            try
            {
                if (AL.SelectedResource == null)
                {
                    ShowWarningMessage("PleaseSelectAResourceFirst");
                    return;
                }
                // Stop and break share the selection check and the stop-job screen; they differ
                // only in this mode, Stop here and Partial for a break.
                AL.CurrentJobBookingMode            = BookingMode.Stop;
                // The posting time is taken from AL.ServerTime at the moment of the press, before
                // the stop-job screen opens.
                AL.RunningJobsPostingDateTime = AL.ServerTime;
                UI.NewStopJobScreen();
            }
            catch(Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnBreakSelectedJob()
        {
            try
            {
                if (AL.SelectedResource == null)
                {
                    ShowWarningMessage("PleaseSelectAResourceFirst");
                    return;
                }
                AL.CurrentJobBookingMode            = BookingMode.Partial;
                AL.RunningJobsPostingDateTime = AL.ServerTime;
                UI.NewStopJobScreen();
            }
            catch(Exception ex)
            {                
                UI.HandleException(ex);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Returns true only when the job list is empty and it opened the start-job screen. The
        /// cleared flag makes that screen's logout a real logout.
        /// </summary>
        private bool OpenStartJobIfNoRunningJobs()
        {
            if(AL.RunningJobsResources.Count == 0)
            {
                AL.StartJobScreenComesFromRunningJobs = false;
                UI.NewStartJobScreen();
                return true;
            }

            return false;
        }
        #endregion
    }
}
