/*
 * Backs the start-job screen, where an employee scans an operation, may pick an asset or labor,
 * and starts either a setup job or a normal start job. OnResourceIDScanned looks the operation up
 * through MWService, keeps it in ScannedResource and fills the resource, asset and comment fields.
 * The asset and labor lists are cached per scanned operation and reused by the chooser and by
 * typed codes. The chosen machine code or labor number is written onto ScannedResource, and both
 * start actions read it for their duplicate and open-setup checks and when building the job with
 * AL.CreateNewJob. After a job is saved, the flow returns to the login screen or to the
 * running-jobs screen, depending on configuration.
 */
using NorreRio.Screens;
using BXMWData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorreRio.Events
{
    public class StartJobEvents : EventsBase, NorreRio.EventInterfaces.IStartJobEvents
    {
        protected new IStartJobScreen Screen
        {
            get
            {
                return (IStartJobScreen)base.Screen;
            }
        }

        /// <summary>
        /// Null until a scan succeeds. Both start actions, the asset chooser and typed asset codes
        /// refuse to go on without it.
        /// </summary>
        private BXMWData.ProductionOrderResource ScannedResource { get; set; }
        /// <summary>
        /// Reset to null at each resource scan. Loaded at scan time when exactly one candidate
        /// exists, and otherwise on first need by the chooser or a typed code.
        /// </summary>
        private List<Item> AvailableAssets { get; set; }
        private List<Employee> AvailableLabors { get; set; }

        private Item SelectedAsset { get; set; }
        private Employee SelectedLabor { get; set; }

        public StartJobEvents(IStartJobScreen screen)
            : base(screen)
        { }

        #region IStartJobEvents Members

        public override void OnLoad()
        {
            try
            {
                base.OnLoad();
                // The caption follows whether the screen came from running jobs, matching the two
                // outcomes of OnLogout.
                Screen.SetCancelButtonCaption(AL.StartJobScreenComesFromRunningJobs);

                if (!AL.Configuration.ResourcePickingEnabled)
                    Screen.DisableResourcePicking();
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
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnLogout()
        {
            try
            {
                // When opened from running jobs, logout only closes this screen; when opened right
                // after login, it logs the employee out.
                if (AL.StartJobScreenComesFromRunningJobs)
                {
                    Screen.CloseScreen();
                }
                else
                {
                    Screen.ClearEmployeeOnLogout();
                    AL.Logout();
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnResourceIDScanned(string operationID)
        {
            try
            {
                // Another operation has other assets and labors.
                AvailableAssets = null;
                AvailableLabors = null;
                // A blank scan clears the resource and asset fields and leaves the comment field
                // as it is.
                if (String.IsNullOrEmpty(operationID))
                {
                    ScannedResource = null;
                    Screen.FillResourceField(null);
                    Screen.FillAssetField(null);
                }
                else
                {
                    string operationCode = operationID;
                    // An ID with at least three dash-separated parts carries an activity code in
                    // its third part. For example, 'A-10-7' gives activityCode 7 and operationCode
                    // 'A-10'. With fewer parts the code is -1, and a third part of 0 or less is
                    // not treated as an activity, so the whole ID is looked up. A non-numeric
                    // third part makes Convert.ToInt32 throw, and the exception goes to
                    // UI.HandleException.
                    int activityCode = operationCode.Split('-').Count() > 2 ? Convert.ToInt32(operationCode.Split('-')[2]) : -1;
                    bool hasActivityCode = operationCode.Split('-').Count() > 2 && activityCode > 0;

                    if (hasActivityCode)
                        operationCode = operationCode.Substring(0, operationCode.LastIndexOf('-'));

                    using (MWService ws = new MWService())
                    {
                        // Looked up by the ID without the activity suffix.
                        ScannedResource = ws.Instance.GetProductionOrderResourceByID(BLRequestCtx, operationCode);

                        // A missing operation and one with job booking disabled are both cleared.
                        // Whether the lookup returned anything decides which of the two messages
                        // is shown.
                        if (ScannedResource == null || !ScannedResource.IsJobBookingEnabled)
                        {
                            bool resourceExists = (ScannedResource != null);
                            ScannedResource = null;
                            Screen.FillResourceField(null);
                            Screen.FillAssetField(null);
                            Screen.FocusOnResourceField();

                            if (resourceExists)
                                ShowErrorMessage("BookingOnResourceIsNotAllowed", operationCode);
                            else
                                ShowErrorMessage("NoOperationFound", operationCode);
                        }
                        else
                        {
                            if (hasActivityCode)
                            {
                                // With an activity code, the full scanned ID, suffix included,
                                // must match a job precreated for the logged-in employee;
                                // otherwise everything is cleared again and the scan ends.
                                if (!ws.Instance.HasPrecreatedJob(BLRequestCtx, operationID, AL.Employee.EmpNumber).Value)
                                {
                                    ShowErrorMessage("NoActivityFoundForKey", activityCode);

                                    ScannedResource = null;
                                    Screen.FillResourceField(null);
                                    Screen.FillAssetField(null);
                                    Screen.FocusOnResourceField();

                                    return;
                                }
                            }

                            // Stored even when it is -1. The start actions derive isNew
                            // from this value.
                            ScannedResource.ActivityCode = activityCode;

                            Screen.FillResourceField(ScannedResource);
                            // A new operation starts with no asset or labor; a single choice is
                            // preselected below.
                            Screen.FillAssetField(null);

                            // Only an activity's job replaces the resource's notes with its
                            // Comment; without one, or with a null from GetJobByCode, the notes
                            // stay as they were.
                            Job activityJob = null;

                            if (hasActivityCode)
                                activityJob = ws.Instance.GetJobByCode(BLRequestCtx, activityCode);

                            if (activityJob != null)
                                ScannedResource.Notes = activityJob.Comment;

                            // Any non-empty notes, whether the resource's own or the activity
                            // job's comment, enable and fill the comment field; otherwise the
                            // field is disabled and emptied.
                            if (!String.IsNullOrEmpty(ScannedResource.Notes))
                            {
                                Screen.EnableCommentField(true);
                                Screen.FillCommentField(ScannedResource.Notes);
                            }
                            else
                            {
                                Screen.EnableCommentField(false);
                                Screen.FillCommentField(null);
                            }

                            // The type picks the list: labors for Labor, fixed assets for
                            // MachineCenter. The field is enabled only when at least one candidate
                            // exists. Exactly one candidate is filled in and written onto
                            // ScannedResource without a choice, so a single machine sets
                            // MachineCode at once. General and other types just enable the field,
                            // with no list.
                            switch (ScannedResource.ResourceType)
                            {
                                case ResourceTypes.Labor:
                                    int laborCount = ws.Instance.GetLaborCount(BLRequestCtx, operationCode).Value;
                                    if (laborCount > 0)
                                    {
                                        Screen.EnableAssetField(ScannedResource.ResourceType);
                                    }

                                    if (laborCount == 1)
                                    {
                                        // Loaded here only in the single-labor case; with several
                                        // labors, the list is loaded later by the chooser or by a
                                        // typed number.
                                        AvailableLabors = ws.Instance.QueryLaborsForResource(BLRequestCtx, operationCode);
                                        Screen.FillAssetField(AvailableLabors[0]);
                                        ScannedResource.LaborEmpNum = AvailableLabors[0].EmpNumber;
                                    }
                                    break;

                                case ResourceTypes.MachineCenter:
                                    int assetCount = ws.Instance.GetFixedAssetsCount(BLRequestCtx, operationCode).Value;
                                    if (assetCount > 0)
                                    {
                                        Screen.EnableAssetField(ScannedResource.ResourceType);
                                    }

                                    if (assetCount == 1)
                                    {
                                        AvailableAssets = ws.Instance.QueryFixedAssetsForResource(BLRequestCtx, operationCode);
                                        Screen.FillAssetField(AvailableAssets[0]);
                                        ScannedResource.MachineCode = AvailableAssets[0].Code;
                                    }
                                    break;

                                case ResourceTypes.General:
                                default:
                                    Screen.EnableAssetField(ScannedResource.ResourceType);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnStartSetupPressed()
        {
            try
            {
                using (MWService ws = new MWService())
                {
                    // The checks run in order, and each failure shows its message and stops: a
                    // scanned resource, setup bookings enabled, no job already started by this
                    // employee on this resource and asset, and no setup job still open.
                    if (ScannedResource == null)
                    {
                        ShowErrorMessage("PleaseTypeAValidResourceIDFirst");
                        return;
                    }

                    if (!AL.Configuration.SetupBookingsEnabled)
                    {
                        ShowErrorMessage("SetupBookingsAreNotAllowed");
                        return;
                    }
                    // A LaborEmpNum of 0 means no labor was chosen, so the logged-in employee's
                    // number is used instead; the same substitution appears in each of these
                    // service checks.
                    if (ws.Instance.IsJobAlreadyStarted(BLRequestCtx, ScannedResource.ID, AL.Employee.EmpNumber, ScannedResource.MachineCode,
                        ScannedResource.LaborEmpNum != 0 ? ScannedResource.LaborEmpNum : AL.Employee.EmpNumber).Value)
                    {
                        ShowErrorMessage("YouHaveAlreadyStartedThisJobOnThisAsset");
                        return;
                    }

                    // A setup job still open for the same resource, machine and worker blocks
                    // another setup.
                    bool hasJobSetupOpen = ws.Instance.HasJobSetupOpen(BLRequestCtx, ScannedResource.ID, ScannedResource.MachineCode,
                        ScannedResource.LaborEmpNum != 0 ? ScannedResource.LaborEmpNum : AL.Employee.EmpNumber).Value;

                    if (hasJobSetupOpen)
                    {
                        ShowErrorMessage("PleaseFirstCloseTheSetupJobForThisResource");
                        return;
                    }

                    // Create a new setup job
                    DateTime serverTime = AL.ServerTime;
                    // Splits the server time into date and time of day: for 14:30 on a given day,
                    // Date gets that day's midnight and Time gets 14:30:00.
                    var serverDate = serverTime.Date;
                    var serverTimeOfDay = serverTime - serverDate;

                    // A precreated activity, with a code above zero, gives isNew false; the -1
                    // stored for plain scans gives true.
                    bool isNew = ScannedResource.ActivityCode <= 0;
                    // Unlike OnStartJobPressed, this passes false as the third argument and leaves
                    // AL.CurrentJob and the booking mode untouched.
                    var newSetupJob = AL.CreateNewJob(ScannedResource, 0, 0, false, 0, 0, isNew, false);
                    newSetupJob.JobType = JobTypes.Setup;

                    newSetupJob.ProductionOrderResourceID = ScannedResource.ID;
                    newSetupJob.Date = serverDate;
                    newSetupJob.Time = serverTimeOfDay;

                    // A returned ID that differs from the local job's ID is reported as a new
                    // booking; an equal one is reported as a modification.
                    int savedJobId = ws.Instance.CreateOrUpdateJob(BLRequestCtx, newSetupJob).ID;

                    if (savedJobId != newSetupJob.ID)
                        ShowInformationMessage("BookingSuccessfullyCreated");
                    else
                        ShowInformationMessage("BookingHasBeenModified");

                    // With LogoutAfterBooking set, the flow goes back to the screen in
                    // AL.LoginScreen; otherwise it goes back to the registered running-jobs
                    // screen, or opens a new one if none is registered.
                    if (AL.Configuration.LogoutAfterBooking)
                        UI.GoBackToScreen(AL.LoginScreen);
                    else
                    {
                        if (AL.RunningJobsScreen != null)
                            UI.GoBackToScreen(AL.RunningJobsScreen);
                        else
                            UI.NewRunningJobsScreen();
                    }
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnStartJobPressed()
        {
            try
            {
                using (MWService ws = new MWService())
                {
                    if (ScannedResource == null)
                    {
                        ShowErrorMessage("PleaseTypeAValidResourceIDFirst");
                        return;
                    }

                    if (ws.Instance.IsJobAlreadyStarted(BLRequestCtx, ScannedResource.ID, AL.Employee.EmpNumber, ScannedResource.MachineCode,
                        ScannedResource.LaborEmpNum != 0 ? ScannedResource.LaborEmpNum : AL.Employee.EmpNumber).Value)
                    {
                        ShowErrorMessage("YouHaveAlreadyStartedThisJobOnThisAsset");
                        return;
                    }

                    #region Check SetupJobs
                    // Planned setups are enforced only when configured and when the resource plans
                    // a setup quantity above zero; in that case at least one setup job must
                    // already exist for the resource.
                    if (AL.Configuration.EnforcePlannedSetups)
                    {
                        if (ScannedResource.SetupPlannedQuantity > 0)
                        {
                            bool hasJobSetup = ws.Instance.HasJobSetup(BLRequestCtx, ScannedResource.ID).Value;

                            if (!hasJobSetup)
                            {
                                ShowErrorMessage("StartSetupIsRequiredBeforeStartingJob");
                                return;
                            }
                        }
                    }

                    // Regardless of that setting, a setup job still open for this resource,
                    // machine and worker blocks the start.
                    bool hasJobSetupOpen = ws.Instance.HasJobSetupOpen(BLRequestCtx, ScannedResource.ID, ScannedResource.MachineCode,
                        ScannedResource.LaborEmpNum != 0 ? ScannedResource.LaborEmpNum : AL.Employee.EmpNumber).Value;

                    if (hasJobSetupOpen)
                    {
                        ShowErrorMessage("PleaseFirstCloseTheSetupJobForThisResource");
                        return;
                    }
                    #endregion

                    // Create a new start job
                    AL.CurrentJobBookingMode = BookingMode.Start;
                    AL.CurrentJobType = JobTypes.Start;
                    AL.RunningJobsPostingDateTime = AL.ServerTime;
                    bool isNew = ScannedResource.ActivityCode <= 0;
                    // Unlike the setup job, this one is kept in AL.CurrentJob with the booking
                    // mode, job type and posting time set in AL, and its main product's completed
                    // quantity is reset to 0 before saving.
                    AL.CurrentJob = AL.CreateNewJob(ScannedResource, 0.0m, 0.0m, true, 0.0m, 0.0m, isNew, false);
                    AL.CurrentJob.MainProduct.CompletedQuantity = 0;

                    // Uses the same created-versus-modified rule as OnStartSetupPressed.
                    int savedJobId = ws.Instance.CreateOrUpdateJob(BLRequestCtx, AL.CurrentJob).ID;

                    if (savedJobId != AL.CurrentJob.ID)
                        ShowInformationMessage("BookingSuccessfullyCreated");
                    else
                        ShowInformationMessage("BookingHasBeenModified");

                    if (AL.Configuration.LogoutAfterBooking)
                        UI.GoBackToScreen(AL.LoginScreen);
                    else
                    {
                        if (AL.RunningJobsScreen != null)
                            UI.GoBackToScreen(AL.RunningJobsScreen);
                        else
                            UI.NewRunningJobsScreen();
                    }
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnAssetCFLClicked()
        {
            try
            {
                using (MWService ws = new MWService())
                {
                    if (ScannedResource == null)
                    {
                        ShowErrorMessage("PleaseTypeAValidResourceIDFirst");
                        Screen.FillAssetField(null);
                        Screen.FocusOnResourceField();
                        return;
                    }
                    // A count of zero or less returns without opening anything. Otherwise the
                    // cached list is loaded if needed and shown in a chooser parented to this
                    // screen, whose kind also serves as its ID, for example "Asset". General
                    // resources open nothing.
                    switch (ScannedResource.ResourceType)
                    {
                        case ResourceTypes.MachineCenter:
                            if (ws.Instance.GetFixedAssetsCount(BLRequestCtx, ScannedResource.ID).Value <= 0)
                                return;
                            if (AvailableAssets == null)
                            {
                                AvailableAssets = ws.Instance.QueryFixedAssetsForResource(BLRequestCtx, ScannedResource.ID);
                            }
                            UI.NewSimpleChooserScreen(Screen, AvailableAssets, null, SimpleChooserKind.Asset, SimpleChooserKind.Asset.ToString());
                            break;
                        case ResourceTypes.Labor:
                            if (ws.Instance.GetLaborCount(BLRequestCtx, ScannedResource.ID).Value <= 0)
                                return;
                            if (AvailableLabors == null)
                            {
                                AvailableLabors = ws.Instance.QueryLaborsForResource(BLRequestCtx, ScannedResource.ID);
                            }

                            UI.NewSimpleChooserScreen(Screen, AvailableLabors, null, SimpleChooserKind.Labor, SimpleChooserKind.Labor.ToString());
                            break;
                        case ResourceTypes.General:
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnAssetCodeScanned(string assetCode)
        {

            // Clearing the field is handled outside the try block. It resets both the machine code
            // and the labor number, so later checks fall back to the logged-in employee.
            if (String.IsNullOrEmpty(assetCode))
            {
                Screen.FillAssetField(null);
                if (ScannedResource != null)
                {
                    ScannedResource.MachineCode = null;
                    ScannedResource.LaborEmpNum = 0;
                }
            }
            else
            {
                try
                {
                    using (MWService ws = new MWService())
                    {
                        if (ScannedResource == null)
                        {
                            ShowErrorMessage("PleaseTypeAValidResourceIDFirst");
                            Screen.FillAssetField(null);
                            Screen.FocusOnResourceField();
                            return;
                        }

                        if (!String.IsNullOrEmpty(assetCode))
                        {
                            bool assetFound = false;

                            switch (ScannedResource.ResourceType)
                            {
                                case ResourceTypes.MachineCenter:
                                    if (AvailableAssets == null)
                                    {
                                        AvailableAssets = ws.Instance.QueryFixedAssetsForResource(BLRequestCtx, ScannedResource.ID);
                                    }
                                    foreach (Item asset in AvailableAssets)
                                    {
                                        // Codes are compared with string.Equals, which is
                                        // case-sensitive; the first match wins.
                                        if (asset.Code.Equals(assetCode))
                                        {
                                            SelectedAsset = asset;
                                            ScannedResource.MachineCode = asset.Code;
                                            Screen.FillAssetField(asset);
                                            assetFound = true;
                                            break;
                                        }
                                    }

                                    if (!assetFound)
                                    {
                                        Screen.FillAssetField(null);
                                        Screen.FocusOnAssetField();
                                        ShowErrorMessage("PleaseSelectAValidAssetCodeFirst");
                                        return;
                                    }
                                    break;
                                case ResourceTypes.Labor:
                                    if (AvailableLabors == null)
                                    {
                                        AvailableLabors = ws.Instance.QueryLaborsForResource(BLRequestCtx, ScannedResource.ID);
                                    }
                                    foreach (Employee labor in AvailableLabors)
                                    {
                                        // A labor is matched by the string form of its employee
                                        // number, so a typed 0042 does not match number 42.
                                        if (labor.EmpNumber.ToString().Equals(assetCode))
                                        {
                                            SelectedLabor = labor;
                                            ScannedResource.LaborEmpNum = labor.EmpNumber;
                                            Screen.FillAssetField(labor);
                                            assetFound = true;
                                            break;
                                        }
                                    }
                                    if (!assetFound)
                                    {
                                        Screen.FillAssetField(null);
                                        Screen.FocusOnAssetField();
                                        ShowErrorMessage("PleaseSelectAValidAssetCodeFirst");
                                        return;
                                    }

                                    break;
                                case ResourceTypes.General:
                                default:
                                    break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    UI.HandleException(ex);
                }
            }
        }

        public void OnResourceCFLClicked()
        {
            try
            {
                // Passes this screen as parent, the current ScannedResource, which may be null,
                // and an empty filter.
                UI.NewResourcePickerScreen(Screen, ScannedResource, "");
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }
        #endregion
    }
}
