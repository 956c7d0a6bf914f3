/*
 * Drives the screen that completes or partly books the job on AL.SelectedResource, with its
 * behavior chosen by AL.CurrentJobBookingMode. On load, Partial and Stop modes pick a caption and
 * AL.CurrentJobType from the resource's last job type, rebuild AL.CurrentJob and copy its
 * completion data. They then show the minutes since the last job and estimate a resource quantity
 * from that time. View mode only disables controls. OnDoneClick rebuilds the job from the entered
 * values, adds "U_" custom fields and passes it to AL.PerformJobBookingForCurrentProduct.
 */
using NorreRio.EventInterfaces;
using NorreRio.Screens;
using BXMWData;
using BXMWServices;
using System;
using System.Collections.Generic;

namespace NorreRio.Events
{
    public class StopJobEvents : EventsBase, IStopJobEvents
    {
        protected new IStopJobScreen Screen
        {
            get { return (IStopJobScreen)base.Screen; }
        }

        public StopJobEvents(IStopJobScreen screen) : base(screen) { }

        #region IStopJobEvents Members

        #region EventsBase methods

        public override void OnLoad()
        {
            try
            {
                base.OnLoad();

                // The product quantity field is shown only when RFPForMainProduct is on.
                if (!AL.Configuration.RFPForMainProduct)
                    Screen.HideProductQtyField();

                // Makes sure View mode has a non-null job; Partial and Stop replace it below.
                if (AL.CurrentJob == null)
                    AL.CurrentJob = new Job();

                switch (AL.CurrentJobBookingMode)
                {
                    case BookingMode.Partial:
                        // A last job type of Setup or None makes this a setup booking; any other
                        // type makes it a partial job.
                        if (AL.SelectedResource.LastJobType == JobTypes.Setup || AL.SelectedResource.LastJobType == JobTypes.None)
                        {
                            Screen.SetCaption("PartialSetup");
                            AL.CurrentJobType = JobTypes.Setup;
                        }
                        else
                        {
                            Screen.SetCaption("PartialJob");
                            AL.CurrentJobType = JobTypes.PartialJob;
                        }
                        // CreateNewJob replaces AL.CurrentJob, so the completion data is copied
                        // onto it afterwards.
                        AL.CurrentJob = AL.CreateNewJob(AL.SelectedResource, 0, 0, true, 0, 0, false, false);

                        // The stored job is looked up only when the rebuilt job has a positive ID.
                        if (AL.CurrentJob.ID > 0)
                        {
                            using (MWService mwService = new MWService())
                            {
                                var job = mwService.Instance.GetJobByCode(BLRequestCtx, AL.CurrentJob.ID);
                                AL.CurrentJob.CompletionRatio = job.CompletionRatio;
                                AL.CurrentJob.IsFinished = job.IsFinished;
                            }
                        }

                        // Minutes elapsed since the last job's date plus time, rounded by
                        // Convert.ToInt32. For example, a last job at 08:00 and a server time of
                        // 09:30 give 90.
                        var minutes = Convert.ToInt32((AL.ServerTime - (AL.SelectedResource.LastJobDate + AL.SelectedResource.LastJobTime)).TotalMinutes);
                        Screen.SetInformationFields(AL.SelectedResource, AL.CurrentJob, minutes);
                        Screen.SetCommentField(AL.CurrentJob.Comment);
                        using (MWService mwService = new MWService())
                        {
                            // Total job minutes the logged-in employee has on today's server date.
                            Screen.SetThisDayField(mwService.Instance.GetJobMinutesForEmployeeOnDate(BLRequestCtx, AL.Employee.EmpNumber, AL.ServerTime.Date).Value);
                        }

                        // The product quantity starts at 0, so EstimateResourceQty uses elapsed
                        // time only.
                        Screen.SetProductQty(0);
                        EstimateResourceQty();
                        break;
                    // Same steps as Partial; only the captions and job types (StopSetup or Job)
                    // differ.
                    case BookingMode.Stop:
                        if (AL.SelectedResource.LastJobType == JobTypes.Setup || AL.SelectedResource.LastJobType == JobTypes.None)
                        {
                            Screen.SetCaption("CompleteSetup");
                            AL.CurrentJobType = JobTypes.StopSetup;
                        }
                        else
                        {
                            Screen.SetCaption("CompleteJob");
                            AL.CurrentJobType = JobTypes.Job;
                        }
                        AL.CurrentJob = AL.CreateNewJob(AL.SelectedResource, 0, 0, true, 0, 0, false, false);

                        if (AL.CurrentJob.ID > 0)
                        {
                            using (MWService mwService = new MWService())
                            {
                                var job = mwService.Instance.GetJobByCode(BLRequestCtx, AL.CurrentJob.ID);
                                AL.CurrentJob.CompletionRatio = job.CompletionRatio;
                                AL.CurrentJob.IsFinished = job.IsFinished;
                            }
                        }

                        minutes = Convert.ToInt32((AL.ServerTime - (AL.SelectedResource.LastJobDate + AL.SelectedResource.LastJobTime)).TotalMinutes);
                        Screen.SetInformationFields(AL.SelectedResource, AL.CurrentJob, minutes);
                        Screen.SetCommentField(AL.CurrentJob.Comment);
                        using (MWService mwService = new MWService())
                        {
                            Screen.SetThisDayField(mwService.Instance.GetJobMinutesForEmployeeOnDate(BLRequestCtx, AL.Employee.EmpNumber, AL.ServerTime.Date).Value);
                        }

                        Screen.SetProductQty(0);
                        EstimateResourceQty();
                        break;
                    // View mode neither rebuilds the job nor fills the fields; it only sets the
                    // caption and disables controls.
                    case BookingMode.View:
                        Screen.SetCaption("View");
                        Screen.DisableControlsInViewMode();
                        break;
                }
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        private void EstimateResourceQty()
        {
            // A zero rate in either field would divide by zero or give nothing useful, so the
            // quantity is set to 0.
            if (AL.SelectedResource.ResUnitPerTime == 0 || AL.SelectedResource.TimePerResUnit == 0)
            {
                Screen.SetResourceQty(0);
            }
            else
            {
                // Built from whole minutes, so seconds within the last minute are dropped: 90
                // minutes gives 5400.
                var elapsedSeconds = Convert.ToInt32((AL.ServerTime - (AL.SelectedResource.LastJobDate + AL.SelectedResource.LastJobTime)).TotalMinutes) * 60;

                // With 1 unit per 1, 60 or 3600 seconds, the quantity is elapsed time in seconds,
                // minutes or hours and the field is locked. For example, 5400 / 60 = 90 and 5400 /
                // 3600 = 1.5. Any other rate gives seconds / TimePerResUnit * ResUnitPerTime and
                // stays editable, for example 5400 / 30 * 2 = 360.
                if ((AL.SelectedResource.ResUnitPerTime == 1) && ((AL.SelectedResource.TimePerResUnit == 1) || 
                    (AL.SelectedResource.TimePerResUnit == 60) || (AL.SelectedResource.TimePerResUnit == 3600)))
                {
                    Screen.SetResourceQty(Convert.ToDecimal(elapsedSeconds) / AL.SelectedResource.TimePerResUnit);
                    Screen.DisableResourceQtyField();
                }
                else
                    Screen.SetResourceQty((Convert.ToDecimal(elapsedSeconds) / AL.SelectedResource.TimePerResUnit) * AL.SelectedResource.ResUnitPerTime);
            }
        }

        public void OnProductQtyValidating(decimal productQty)
        {
           // The time-based rates above ignore the product quantity. Otherwise a positive quantity
           // with a positive BaseQuantity overwrites the resource quantity; any other case leaves
           // it unchanged.
           if ((AL.SelectedResource.ResUnitPerTime == 1) && ((AL.SelectedResource.TimePerResUnit == 1) ||
                    (AL.SelectedResource.TimePerResUnit == 60) || (AL.SelectedResource.TimePerResUnit == 3600)))
            {
            }
           else if (AL.SelectedResource.BaseQuantity > 0 && productQty > 0)
           {
                // For example, 4 products with a BaseQuantity of 2.5 set the resource quantity to
                // 10.
                Screen.SetResourceQty(productQty * AL.SelectedResource.BaseQuantity);
           }
        }

        public override void OnUnload()
        {
            try
            {
                base.OnUnload();
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        #endregion

        public void OnCancelPressed()
        {
            try
            {
                // Only Partial and Stop modes ask for confirmation; View mode closes at once.
                if (AL.CurrentJobBookingMode == BookingMode.Partial || 
                    AL.CurrentJobBookingMode == BookingMode.Stop)
                {
                    UI.NewMessageBoxScreen(this.Screen, MessageType.Warning,
                    UI.TranslateText("ThisWillCancelAllOfYourWork"), "Yes", "No", null, null);
                }
                else
                    Screen.CloseScreen();
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        public void OnDoneClick(decimal resourceQuantity, decimal productQuantity, decimal completion, bool isFinished, string comment)
        {
            try
            {
                // A negative quantity stops the booking before any shared state changes.
                if (resourceQuantity < 0 || productQuantity < 0)
                {
                    ShowErrorMessage("QuantityMustBeNonNegative");
                    return;
                }

                if (AL.CurrentJobBookingMode == BookingMode.View)
                {
                    // View mode books with a null product quantity and does not rebuild the job.
                    AL.PerformJobBookingForCurrentProduct(null);
                }
                else
                {
                    // The job is rebuilt with the entered quantities and the resource's planned
                    // quantities. The completion ratio, comment and custom fields are set after
                    // this call because the rebuild replaces AL.CurrentJob.
                    AL.CurrentJob = AL.CreateNewJob(AL.SelectedResource, productQuantity, resourceQuantity, true, AL.SelectedResource.JobPlannedQuantity, AL.SelectedResource.SetupPlannedQuantity, false, isFinished);
                    AL.CurrentJob.CompletionRatio = completion;
                    AL.CurrentJob.Comment = comment;
                    SaveBookingCustomFieldValues();

                    AL.PerformJobBookingForCurrentProduct(productQuantity);
                }
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        public void OnCancelAnswered(int button)
        {
            try
            {
                // Only button 1 closes the screen; any other answer leaves it open.
                if (button == 1)
                    Screen.CloseScreen();
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        private void SaveBookingCustomFieldValues()
        {
            // The screen must also implement the customization services interface, or this cast
            // throws. A null result means no custom fields exist.
            Dictionary<string, object> customFieldValues = ((AppLogicBaseCustomization.IMScreenCustomizationServices)Screen).Customization_GetFieldValues();

            //Not any field is added by the customer
            if (customFieldValues == null)
                return;

            foreach (var customFieldKey in customFieldValues.Keys)
            {
                // Only keys starting with "U_" are copied. Each name and its value are appended
                // together, so both lists keep matching indexes.
                if (customFieldKey.StartsWith("U_"))
                {
                    AL.CurrentJob.UserFields.Names.Add(customFieldKey);
                    AL.CurrentJob.UserFields.Values.Add(customFieldValues[customFieldKey]);
                }
            }
        }
    }
    #endregion
}
