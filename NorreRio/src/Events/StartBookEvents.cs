/*
 * Lets an employee pick a production operation, optionally narrow it to an asset or labor, and
 * then open the book hours screen. OnResourceIDScanned looks up the operation through MWService
 * and keeps it in ScannedResource. It clears the cached asset and labor lists and preselects an
 * asset or labor when only one exists. OnAssetCFLClicked and OnAssetCodeScanned need a
 * ScannedResource first; they fill the lists only when needed and write the chosen MachineCode or
 * LaborEmpNum back onto it. OnBookHoursPressed checks job and setup state, builds AL.CurrentJob
 * from ScannedResource and opens the next screen. Every exception in a handler goes to
 * UI.HandleException, except the empty-code branch of OnAssetCodeScanned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BXMWServices;
using BXMWData;
using NorreRio.EventInterfaces;
using NorreRio.Screens;

namespace NorreRio.Events
{
    public class StartBookEvents : EventsBase, IStartBookEvents
    {
        /// <summary>
        /// Narrows base.Screen to the interface the constructor received, so the screen-specific
        /// calls below compile; it hides the base property rather than overriding it.
        /// </summary>
        protected new IStartBookScreen Screen
        {
            get { return (IStartBookScreen)base.Screen; }
        }

        /// <summary>
        /// Null until a scanned operation is found and allows job booking; every failed scan sets
        /// it back to null. The asset, labor and book handlers refuse to act while it is null.
        /// </summary>
        private ProductionOrderResource ScannedResource { get; set; }

        /// <summary>
        /// Caches for the scanned operation, reset to null on every scan. They are filled on first
        /// need by a single-choice preselect, the chooser or a scanned code, and then reused.
        /// </summary>
        private List<Item> AvailableAssets { get; set; }
        private List<Employee> AvailableLabors { get; set; }

        /// <summary>
        /// Set only when a scanned code matches an entry in the cached list.
        /// </summary>
        private Item SelectedAsset { get; set; }
        private Employee SelectedLabor { get; set; }

        /// <summary>
        /// Registers the screen on AL.StartBookScreen; OnUnload sets it back to null.
        /// </summary>
        public StartBookEvents(IStartBookScreen screen)
            : base(screen)
        {
            AL.StartBookScreen = screen;
        }

        #region IStartBookEvents Members

        #region EventsBase methods

        public override void OnLoad()
        {
            try
            {
                base.OnLoad();
                // The same AL.StartJobScreenComesFromRunningJobs flag also decides what OnLogout
                // does.
                Screen.SetCancelButtonCaption(AL.StartJobScreenComesFromRunningJobs);
                if (!AL.Configuration.ResourcePickingEnabled)
                    Screen.DisableResourcePicking();
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        public override void OnUnload()
        {
            try
            {
                base.OnUnload();
                AL.StartBookScreen = null;
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        #endregion

        public void OnLogout()
        {
            try
            {
                // When reached from running jobs, logout only closes this screen. Otherwise the
                // employee is cleared from the screen and AL.Logout runs.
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
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        public void OnResourceIDScanned(string operationID)
        {
            try
            {
                // Another operation has other assets and labors.
                AvailableAssets = null;
                AvailableLabors = null;
                // An empty scan clears the resource and the asset field but leaves the comment and
                // the field enabled states as they were.
                if (string.IsNullOrEmpty(operationID))
                {
                    ScannedResource = null;
                    Screen.FillResourceField(null);
                    Screen.FillAssetField(null);
                }
                else
                {
                    var operationCode = operationID;
                    // The third dash-separated part is read as the activity code. For example,
                    // "A-B-7" gives 7, while "A-B" gives -1. A third part that is not an integer
                    // makes Convert.ToInt32 throw, which ends in UI.HandleException.
                    var activityCode = operationCode.Split('-').Count() > 2 ? Convert.ToInt32(operationCode.Split('-')[2]) : -1;
                    // Only a positive code counts. With "A-B-7", operationCode becomes "A-B"; with
                    // "A-B-0", the whole string stays the operation code.
                    var hasActivityCode = operationCode.Split('-').Count() > 2 && activityCode > 0;
                    if (hasActivityCode)
                        operationCode = operationCode.Substring(0, operationCode.LastIndexOf('-'));

                    using (MWService mwService = new MWService())
                    {
                        ScannedResource = mwService.Instance.GetProductionOrderResourceByID(BLRequestCtx, operationCode);
                        // The two messages keep apart an operation that exists but does not allow
                        // booking and one that was not found at all.
                        if (ScannedResource == null || !ScannedResource.IsJobBookingEnabled)
                        {
                            var resourceExists = ScannedResource != null;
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
                                // This check receives the full scanned ID, suffix included, and
                                // the logged-in employee's number, while the other service calls
                                // use the trimmed operationCode. The return still disposes
                                // mwService through the using block.
                                if (!mwService.Instance.HasPrecreatedJob(BLRequestCtx, operationID, AL.Employee.EmpNumber).Value)
                                {
                                    ShowErrorMessage("NoActivityFoundForKey", activityCode);
                                    ScannedResource = null;
                                    Screen.FillResourceField(null);
                                    Screen.FillAssetField(null);
                                    Screen.FocusOnResourceField();
                                    return;
                                }
                            }

                            // Keeps -1 or a non-positive code as well; OnBookHoursPressed treats
                            // any value at or below 0 as a new job.
                            ScannedResource.ActivityCode = activityCode;
                            Screen.FillResourceField(ScannedResource);
                            // A new operation starts with no asset or labor; a single choice is
                            // preselected below.
                            Screen.FillAssetField(null);

                            // Only an activity's job replaces the resource's notes with its
                            // Comment; without one, or with a null from GetJobByCode, the notes
                            // stay as they were.
                            Job job = null;
                            if (hasActivityCode)
                                job = mwService.Instance.GetJobByCode(BLRequestCtx, activityCode);

                            if (job != null)
                                ScannedResource.Notes = job.Comment;

                            // The comment field is enabled only when there are notes to show,
                            // whether they came from the resource or from the activity's job.
                            if (!string.IsNullOrEmpty(ScannedResource.Notes))
                            {
                                Screen.EnableCommentField(true);
                                Screen.FillCommentField(ScannedResource.Notes);
                            }
                            else
                            {
                                Screen.EnableCommentField(false);
                                Screen.FillCommentField(null);
                            }

                            switch (ScannedResource.ResourceType)
                            {
                                case ResourceTypes.Labor:
                                    // The asset field is enabled for one or more labors. With
                                    // exactly one, the list is fetched and its first entry is
                                    // preselected, and its number is written into LaborEmpNum so
                                    // booking can go ahead without a choice. With two or more, the
                                    // cache stays null until the chooser or a scan fills it.
                                    var laborCount = mwService.Instance.GetLaborCount(BLRequestCtx, operationCode).Value;
                                    if (laborCount > 0)
                                        Screen.EnableAssetField(ScannedResource.ResourceType);

                                    if (laborCount == 1)
                                    {
                                        AvailableLabors = mwService.Instance.QueryLaborsForResource(BLRequestCtx, operationCode);
                                        Screen.FillAssetField(AvailableLabors[0]);
                                        ScannedResource.LaborEmpNum = AvailableLabors[0].EmpNumber;
                                    }
                                    break;
                                case ResourceTypes.MachineCenter:
                                    // Same rule as the labor case, but for fixed assets;
                                    // MachineCode receives the single asset's Code.
                                    var assetCount = mwService.Instance.GetFixedAssetsCount(BLRequestCtx, operationCode).Value;
                                    if (assetCount > 0)
                                        Screen.EnableAssetField(ScannedResource.ResourceType);

                                    if (assetCount == 1)
                                    {
                                        AvailableAssets = mwService.Instance.QueryFixedAssetsForResource(BLRequestCtx, operationCode);
                                        Screen.FillAssetField(AvailableAssets[0]);
                                        ScannedResource.MachineCode = AvailableAssets[0].Code;
                                    }
                                    break;
                                // General and any other type always enable the asset field, with
                                // no count query and no preselect.
                                case ResourceTypes.General:
                                default:
                                    Screen.EnableAssetField(ScannedResource.ResourceType);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        /// <summary>
        /// Opens a chooser with the assets or labors of the scanned resource. Nothing opens for
        /// other resource types, or when the count is zero or less.
        /// </summary>
        public void OnAssetCFLClicked()
        {
            try
            {
                using (MWService mwService = new MWService())
                {
                    if (ScannedResource == null)
                    {
                        ShowErrorMessage("PleaseTypeAValidResourceIDFirst");
                        Screen.FillAssetField(null);
                        Screen.FocusOnResourceField();
                        return;
                    }

                    switch (ScannedResource.ResourceType)
                    {
                        case ResourceTypes.MachineCenter:
                            // The count is queried again on every click, using ScannedResource.ID
                            // rather than the trimmed scanned string.
                            if (mwService.Instance.GetFixedAssetsCount(BLRequestCtx, ScannedResource.ID).Value <= 0)
                                return;

                            // The list already fetched for the scanned operation is used when
                            // present.
                            if (AvailableAssets == null)
                            {
                                AvailableAssets = mwService.Instance.QueryFixedAssetsForResource(BLRequestCtx, ScannedResource.ID);
                            }

                            UI.NewSimpleChooserScreen(Screen, AvailableAssets, null, SimpleChooserKind.Asset, SimpleChooserKind.Asset.ToString());
                            break;
                        case ResourceTypes.Labor:
                            if (mwService.Instance.GetLaborCount(BLRequestCtx, ScannedResource.ID).Value <= 0)
                                return;

                            if (AvailableLabors == null)
                            {
                                AvailableLabors = mwService.Instance.QueryLaborsForResource(BLRequestCtx, ScannedResource.ID);
                            }

                            UI.NewSimpleChooserScreen(Screen, AvailableLabors, null, SimpleChooserKind.Labor, SimpleChooserKind.Labor.ToString());
                            break;
                        default://If resource do not have either machine or operators, do not open any chooser. 
                            break;
                    }
                }
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        /// <summary>
        /// Checks a typed or scanned asset code or employee number against the scanned resource's
        /// list. An empty code clears the choice; this branch runs outside the try block.
        /// </summary>
        public void OnAssetCodeScanned(string assetCode)
        {
            if (string.IsNullOrEmpty(assetCode))
            {
                Screen.FillAssetField(null);

                //In case asset is reset, its related value should also be set to null
                if (ScannedResource != null)
                {
                    // Both values are reset whatever the resource type, so a cleared field never
                    // leaves a stale machine or labor on the booking.
                    ScannedResource.MachineCode = null;
                    ScannedResource.LaborEmpNum = 0;
                }
            }
            else
            {
                try
                {
                    using (MWService mwService = new MWService())
                    {
                        if (ScannedResource == null)
                        {
                            ShowErrorMessage("PleaseTypeAValidResourceIDFirst");
                            Screen.FillAssetField(null);
                            Screen.FocusOnResourceField();
                            return;
                        }

                        if (!string.IsNullOrEmpty(assetCode))
                        {
                            var isFound = false;
                            switch (ScannedResource.ResourceType)
                            {
                                case ResourceTypes.MachineCenter:
                                    if (AvailableAssets == null)
                                    {
                                        AvailableAssets = mwService.Instance.QueryFixedAssetsForResource(BLRequestCtx, ScannedResource.ID);
                                    }

                                    // Uses an exact, case-sensitive string comparison, and the
                                    // first matching code wins.
                                    foreach (var item in AvailableAssets)
                                    {
                                        if (item.Code.Equals(assetCode))
                                        {
                                            SelectedAsset = item;
                                            ScannedResource.MachineCode = item.Code;

                                            Screen.FillAssetField(item);
                                            isFound = true;
                                            break;
                                        }
                                    }

                                    // A code that is not in the list clears the field, returns
                                    // focus to it and reports the error.
                                    if (!isFound)
                                    {
                                        Screen.FillAssetField(null);
                                        Screen.FocusOnAssetField();

                                        ShowErrorMessage("PleaseSelectAValidAssetCodeFirst");
                                    }
                                    break;
                                case ResourceTypes.Labor:
                                    if (AvailableLabors == null)
                                    {
                                        AvailableLabors = mwService.Instance.QueryLaborsForResource(BLRequestCtx, ScannedResource.ID);
                                    }

                                    foreach (var labor in AvailableLabors)
                                    {
                                        // Compares against the employee number's ToString form, so
                                        // "012" does not match employee 12.
                                        if (labor.EmpNumber.ToString().Equals(assetCode))
                                        {
                                            SelectedLabor = labor;
                                            ScannedResource.LaborEmpNum = labor.EmpNumber;

                                            Screen.FillAssetField(labor);
                                            isFound = true;
                                            break;
                                        }
                                    }

                                    if (!isFound)
                                    {
                                        Screen.FillAssetField(null);
                                        Screen.FocusOnAssetField();

                                        ShowErrorMessage("PleaseSelectAValidAssetCodeFirst");
                                    }
                                    break;
                                // Types other than MachineCenter and Labor accept any scanned code
                                // without validation or feedback.
                                default://If resource do not have either machine or operators, do not open any chooser. 
                                    break;
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    UI.HandleException(exp);
                }
            }
        }

        /// <summary>
        /// Passes the current ScannedResource, which may be null, and an empty string to the
        /// resource picker.
        /// </summary>
        public void OnResourceCFLClicked()
        {
            try
            {
                UI.NewResourcePickerScreen(Screen, ScannedResource, "");
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        /// <summary>
        /// Runs guard checks in order and stops at the first failure: a resource must be chosen,
        /// the same job must not already be running, a planned setup must be booked if configured,
        /// and no setup may be open. Then it prepares AL.CurrentJob and opens the book hours
        /// screen.
        /// </summary>
        public void OnBookHoursPressed()
        {
            try
            {
                using (MWService mwService = new MWService())
                {
                    if (ScannedResource == null)
                    {
                        ShowErrorMessage("PleaseTypeAValidResourceIDFirst");
                        return;
                    }

                    // The check includes the chosen MachineCode and LaborEmpNum, so the same
                    // operation can be started again on a different asset or labor.
                    if (mwService.Instance.IsJobAlreadyStarted(BLRequestCtx, ScannedResource.ID, AL.Employee.EmpNumber, ScannedResource.MachineCode, ScannedResource.LaborEmpNum).Value)
                    {
                        ShowErrorMessage("YouHaveAlreadyStartedThisJobOnThisAsset");
                        return;
                    }

                    // The setup requirement applies only when enforcement is on and the resource
                    // plans a setup quantity above 0.
                    if (AL.Configuration.EnforcePlannedSetups)
                    {
                        if (ScannedResource.SetupPlannedQuantity > 0)
                        {
                            var isSetupBooked = mwService.Instance.HasJobSetup(BLRequestCtx, ScannedResource.ID).Value;
                            if (!isSetupBooked)
                            {
                                ShowErrorMessage("StartSetupIsRequiredBeforeStartingJob");
                                return;
                            }
                        }
                    }

                    // Checked whatever the configuration says, and scoped to the chosen machine
                    // and labor.
                    var isSetupOpen = mwService.Instance.HasJobSetupOpen(BLRequestCtx, ScannedResource.ID, ScannedResource.MachineCode, ScannedResource.LaborEmpNum).Value;
                    if (isSetupOpen)
                    {
                        ShowErrorMessage("PleaseFirstCloseTheSetupJobForThisResource");
                        return;
                    }

                    // These shared values are assigned before AL.CreateNewJob is called.
                    AL.CurrentJobBookingMode = BookingMode.Stop;
                    AL.CurrentJobType = JobTypes.Job;
                    AL.RunningJobsPostingDateTime = AL.ServerTime;

		    // Example: a scan with no positive suffix stores ActivityCode -1, so isNew is true. A
		    // scan ending in "-7" gives 7, so isNew is false and the times come from job 7.
		    bool isNew = ScannedResource.ActivityCode <= 0;
                    AL.CurrentJob = AL.CreateNewJob(ScannedResource, 0, 0, true, 0, 0, isNew, false);
                    AL.SelectedResource = ScannedResource;

                    if (isNew)
                    {
                        // Server time is read once, so the date and time parts come from the same
                        // instant. Start and end are set equal.
                        var now = AL.ServerTime;
                        AL.CurrentJob.DateFrom = now.Date;
                        AL.CurrentJob.TimeFrom = now.TimeOfDay;

                        AL.CurrentJob.DateTo = now.Date;
                        AL.CurrentJob.TimeTo = now.TimeOfDay;
                    }
                    else
                    {
                        // The start and end times, the comment, the completion ratio and the
                        // finished flag are copied from the job the activity code points to.
                        var existingJob = mwService.Instance.GetJobByCode(BLRequestCtx, ScannedResource.ActivityCode);
                        AL.CurrentJob.TimeFrom = existingJob.TimeFrom;
                        AL.CurrentJob.DateFrom = existingJob.DateFrom;
                        AL.CurrentJob.TimeTo = existingJob.TimeTo;
                        AL.CurrentJob.DateTo = existingJob.DateTo;
                        AL.CurrentJob.Comment = existingJob.Comment;
                        AL.CurrentJob.CompletionRatio = existingJob.CompletionRatio;
                        AL.CurrentJob.IsFinished = existingJob.IsFinished;
                    }

                    UI.NewBookHoursScreen();
                }
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        #endregion
    }
}
