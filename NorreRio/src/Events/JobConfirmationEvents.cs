/*
 * Drives the job confirmation screen for the shared AL.CurrentJob. On load it sets a caption for
 * the current booking mode, fills a summary of the job, and hides sections that have nothing to
 * show. Done sends the job to the middleware service through OnProcessCreatedJob, reports whether
 * it was created or modified, and then moves on to a screen chosen from configuration by
 * CallerScreen. After a stop-setup booking, a Yes/No message box opens on this screen instead of
 * navigating. OnStartJobPart acts on a numbered button choice and may book a follow-on labor job.
 * The summary properties read the current job defensively and turn any failure into zero or an
 * empty string.
 */
using System;
using NorreRio.EventInterfaces;
using NorreRio.Screens;
using BXMWData;

namespace NorreRio.Events
{
    public class JobConfirmationEvents : EventsBase, IJobConfirmationEvents
    {
        /// <summary>
        /// Casts the base screen, so the screen given to the constructor must implement
        /// IJobConfirmationScreen or every use of Screen throws.
        /// </summary>
        protected IJobConfirmationScreen Screen
        {
            get { return (IJobConfirmationScreen)base.Screen; }
        }

        #region Constructor

        public JobConfirmationEvents(IJobConfirmationScreen screen)
            : base(screen)
        {
        }

        #endregion

        /// <summary>
        /// Screen to return to after booking. LogoutAfterBooking is checked first, so when both it
        /// and SimpleWorkTimeMode are set, the login screen wins. With neither set, it falls back
        /// to the running jobs screen.
        /// </summary>
        private IBXMWScreenBase CallerScreen
        {
            get
            {
                if (AL.Configuration.LogoutAfterBooking)
                    return AL.LoginScreen;
                else if (AL.Configuration.SimpleWorkTimeMode)
                    return AL.StartBookScreen;
                return AL.RunningJobsScreen;
            }
        }

        #region EventsBase methods

        public override void OnLoad()
        {
            try
            {
                base.OnLoad();

                // The booking mode decides the caption and, for View, makes the screen read-only.
                // A mode not listed here keeps whatever caption the screen already has.
                switch (AL.CurrentJobBookingMode)
                {
                    case BookingMode.Partial:
                        // Setup jobs are told apart by the job type's enum name containing "Setup"
                        // (JobTypes.StopSetup, for example), which gives a setup caption instead
                        // of a job caption.
                        if(AL.CurrentJob.JobType.ToString().Contains("Setup"))
                            Screen.SetCaption("PartialSetupConfirmation");
                        else
                            Screen.SetCaption("PartialJobConfirmation");
                        break;
                    case BookingMode.Stop:
                        if (AL.CurrentJob.JobType.ToString().Contains("Setup"))
                            Screen.SetCaption("CompleteSetupConfirmation");
                        else
                            Screen.SetCaption("CompleteJobConfirmation");
                        break;
                    case BookingMode.Start:
                        Screen.SetCaption("StartJobConfirmation");
                        break;
                    case BookingMode.View:
                        Screen.SetCaption("JobConfirmation");
                        // View only shows an already booked job, so inputs are disabled here.
                        // OnDonePressed then only navigates back and saves nothing.
                        Screen.DisableControlsInViewMode();
                        break;
                }

                // Each summary property is evaluated here and again in the checks below, and each
                // evaluation walks AL.CurrentJob afresh.
                Screen.SetInformationTextBoxes(
                    AL.CurrentJob, CompletedQuantity, ResourceQuantity, ProductUoM,
                    ResourceUoM, SerialNumbersCount, BatchNumbersCount,
                    ByProductsCount, MaterialsCount);

                // A job with no completed main quantity shows no product field. So does a job
                // whose main product is missing, because the property then yields 0.
                if (CompletedQuantity <= 0)
                    Screen.HideProductField();

                if (MaterialsCount <= 0)
                    Screen.HideMaterialsField();

                // Serial and batch numbers share one field, which is hidden only when both counts
                // are zero.
                if (SerialNumbersCount <= 0 && BatchNumbersCount <= 0)
                    Screen.HideSerialBatchField();

                if (ByProductsCount <= 0)
                    Screen.HideByProductsField();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }
        

        public override void OnUnload()
        {
            try
            {
                base.OnUnload();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }
        #endregion

        #region IJobConfirmationEvents

        /// <summary>
        /// Closes without saving. Nothing is sent to the service here.
        /// </summary>
        public void OnCancelPressed()
        {
            try
            {
                Screen.CloseScreen();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        public void OnDonePressed()
        {
            try
            {
                var dateTimeNow = AL.ServerTime;

                // Every mode except View saves the job first, so navigation happens only after
                // CreateOrUpdateJob has returned. If the service fails, navigation is skipped and
                // the exception goes to UI.HandleException.
                switch (AL.CurrentJobBookingMode)
                {
                    case BookingMode.Partial:
                        OnProcessCreatedJob();
                        UI.GoBackToScreen(CallerScreen);
                        break;
                    case BookingMode.Stop:
                        OnProcessCreatedJob();
                        // Finishing a setup does not navigate; a Yes/No message box opens on top
                        // of this screen instead.
                        if (AL.CurrentJob.JobType == JobTypes.StopSetup)
                        {
                            UI.NewMessageBoxScreen(Screen,
                                                   MessageType.Info,
                                                   UI.TranslateText("YouHaveJustFinnishedSetup"),
                                                   "Yes",
                                                   "No",
                                                   null,
                                                   null);
                        }
                        else
                        {
                            // In simple work-time mode without logout, a fresh start-booking
                            // screen is opened instead of returning to an existing one.
                            if (AL.Configuration.SimpleWorkTimeMode && !AL.Configuration.LogoutAfterBooking)
                                UI.NewStartBookScreen();
                            else
                                UI.GoBackToScreen(CallerScreen);
                        }
                        break;
                    case BookingMode.Start:
                        OnProcessCreatedJob();
                        // A started job always ends at the login screen, whatever CallerScreen
                        // would pick, and the employee is cleared first.
                        Screen.ClearEmployeeOnLogout();
                        UI.GoBackToScreen(AL.LoginScreen);
                        break;
                    case BookingMode.View:
                        UI.GoBackToScreen(CallerScreen);
                        break;
                }
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }
        #endregion

        /// <summary>
        /// Button 1 books a new labor job that copies resource, production order and machine data
        /// from the current job, then returns to CallerScreen. Button 2 only returns. Any other
        /// value does nothing.
        /// </summary>
        public void OnStartJobPart(int button)
        {
            try
            {
                if (button == 1)
                {
                    var currentJob = AL.CurrentJob;
                    var laborJob = new Job();
                    // Uses server time, not the device clock, split into a date and a time-of-day
                    // span. For example, 14:30 gives Date at midnight of that day and Time
                    // 14:30:00.
                    var now = AL.ServerTime;
                    laborJob.Date = now.Date;
                    laborJob.Time = now - now.Date;
                    // The labor job is booked for the logged-in employee, while LaborEmpNum is
                    // still copied from the current job.
                    laborJob.EmployeeID = AL.Employee.EmpNumber;
                    laborJob.IsNew = true;
                    laborJob.JobType = JobTypes.Labor;
                    laborJob.ResourceCode = currentJob.ResourceCode;
                    laborJob.ResourceName = currentJob.ResourceName;

                    laborJob.ProductCode = currentJob.ProductCode;
                    laborJob.ProductionOrderDocEntry = currentJob.ProductionOrderDocEntry;
                    laborJob.ProductionOrderDocNum = currentJob.ProductionOrderDocNum;
                    laborJob.ProductionOrderLineNum = currentJob.ProductionOrderLineNum;
                    laborJob.ProductionOrderResourceID = currentJob.ProductionOrderResourceID;
                    laborJob.MachineCode = currentJob.MachineCode;
                    laborJob.LaborEmpNum = currentJob.LaborEmpNum;
                    laborJob.ResourceUoM = currentJob.ResourceUoM;

                    // The job returned by the service is not kept; AL.CurrentJob stays the job
                    // just confirmed.
                    using (var service = new MWService())
                    {
                        service.Instance.CreateOrUpdateJob(BLRequestCtx, laborJob);
                    }

                    UI.GoBackToScreen(CallerScreen);
                }
                else if (button == 2)
                {
                    UI.GoBackToScreen(CallerScreen);
                }
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        /// <summary>
        /// Saves AL.CurrentJob and tells the user whether it was a new booking or a change, judged
        /// by whether the service kept the job's ID.
        /// </summary>
        private void OnProcessCreatedJob()
        {
            int jobId = 0;

            using (var service = new MWService())
            {
                // Only the ID of the returned job is used; AL.CurrentJob itself is not replaced by
                // it.
                jobId = service.Instance.CreateOrUpdateJob(BLRequestCtx, AL.CurrentJob).ID;
            }

            // The same ID means an existing record was updated. A new job, for example one still
            // at ID 0 that comes back as 57, counts as created.
            if (AL.CurrentJob.ID == jobId)
            {
                ShowInformationMessage("BookingHasBeenModified");
            }
            else
            {
                ShowInformationMessage("BookingHasBeenCreated", 1);
            }
        }

        #region Summary properties

            /// <summary>
            /// Each summary property catches any exception, so a missing job, main product or
            /// materials list reads as 0 or an empty string instead of failing OnLoad.
            /// </summary>
            private decimal CompletedQuantity
            {
                get
                {
                    try
                    {
                        return AL.CurrentJob.MainProduct.CompletedQuantity;
                    }
                    catch
                    {
                        return 0m;
                    }
                }
            }

            private decimal ResourceQuantity
            {
                get
                {
                    try
                    {
                        return AL.CurrentJob.CompletedResourceQty;
                    }
                    catch
                    {
                        return 0m;
                    }
                }
            }

            private string ResourceUoM
            {
                get
                {
                    try
                    {
                        return AL.CurrentJob.ResourceUoM;
                    }
                    catch
                    {
                        return "";
                    }
                }
            }

            private string ProductUoM
            {
                get
                {
                    try
                    {
                        return AL.CurrentJob.MainProduct.InventoryUoM;
                    }
                    catch
                    {
                        return "";
                    }
                }
            }

            /// <summary>
            /// Counts serial numbers, not materials: two serial materials holding 3 and 2 numbers
            /// give 5. Materials with a null number list are skipped.
            /// </summary>
            private int SerialNumbersCount
            {
                get
                {
                    try
                    {
                        var count = 0;
                        foreach (var m in AL.CurrentJob.Materials)
                        {
                            if (m.SerialBatchNumbers != null && m.IsSerial)
                                count += m.SerialBatchNumbers.Count;
                        }
                        return count;
                    }
                    catch
                    {
                        return 0;
                    }
                }
            }

            /// <summary>
            /// Counts only materials with a positive consumed quantity, so lines with nothing
            /// consumed do not bring up the materials field.
            /// </summary>
            private int MaterialsCount
            {
                get
                {
                    try
                    {
                        var count = 0;
                        foreach (var m in AL.CurrentJob.Materials)
                        {
                            if (m.Quantity > 0)
                                count++;
                        }
                        return count;
                    }
                    catch
                    {
                        return 0;
                    }
                }
            }
            
            /// <summary>
            /// Counts by-products with a positive completed quantity; by-products at zero or below
            /// are left out.
            /// </summary>
            private int ByProductsCount
            {
                get
                {
                    try
                    {
                        var count = 0;
                        foreach (var m in AL.CurrentJob.ByProducts)
                        {
                            if (m.CompletedQuantity > 0)
                                count++;
                        }
                        return count;
                    }
                    catch
                    {
                        return 0;
                    }
                }
            }
            
            /// <summary>
            /// Works like SerialNumbersCount, but for batch materials. Batch entries are counted,
            /// not the quantities they hold.
            /// </summary>
            private int BatchNumbersCount
            {
                get
                {
                    try
                    {
                        var count = 0;
                        foreach (var m in AL.CurrentJob.Materials)
                        {
                            if (m.SerialBatchNumbers != null && m.IsBatch)
                                count += m.SerialBatchNumbers.Count;
                        }
                        return count;
                    }
                    catch
                    {
                        return 0;
                    }
                }
            }
        #endregion
    }
}
