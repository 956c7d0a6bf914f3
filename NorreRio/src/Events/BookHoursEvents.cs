using System;
using System.Collections.Generic;
using BXMWData;
using NorreRio.EventInterfaces;
using NorreRio.Screens;

namespace NorreRio.Events
{
    /// <summary>
    /// Handles the book-hours screen of simple work-time mode: quantities, start and end (or job
    /// length), completion and comment for the operation chosen on the start booking screen, then
    /// the booking chain.
    /// </summary>
    public class BookHoursEvents : EventsBase, IBookHoursEvents
    {
        protected new IBookHoursScreen Screen
        {
            get { return (IBookHoursScreen)base.Screen; }
        }

        public BookHoursEvents(IBookHoursScreen screen) : base(screen) { }

        #region IBookHoursEvents Members

        public override void OnLoad()
        {
            try
            {
                base.OnLoad();

                if (!AL.Configuration.RFPForMainProduct)
                    Screen.HideProductQtyField();

                Job job = AL.CurrentJob;
                Screen.SetInformationFields(AL.SelectedResource, job);
                Screen.SetDateTimes(job.DateFrom, job.DateTo, job.TimeFrom, job.TimeTo);
                Screen.SetCommentField(job.Comment);
                Screen.SetCompletionPercentageField(job.CompletionRatio > 0 ? job.CompletionRatio : 0);
                Screen.SetFinishedField(job.IsFinished);
                ShowBookedMinutes(job.DateFrom);

                // A time-based resource books the job length itself, so its quantity follows the
                // times and is not typed.
                if (IsTimeBasedResource)
                {
                    Screen.DisableResourceQtyField();
                    SetTimeBasedResourceQty(GetMinutes(job.DateFrom, job.TimeFrom, job.DateTo, job.TimeTo));
                }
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
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        public void OnCancelPressed()
        {
            try
            {
                Screen.CloseScreen();
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        /// <summary>
        /// The job runs from date and timeFrom for jobTime minutes; the end is stored from that, so
        /// a job may cross midnight.
        /// </summary>
        public void OnNextPressed(decimal productQuantity, decimal resourceQuantity, DateTime date, TimeSpan timeTo, TimeSpan timeFrom, int jobTime, decimal completionRatio, bool isFinished, string comment)
        {
            try
            {
                if (productQuantity < 0 || resourceQuantity < 0)
                {
                    ShowErrorMessage("QuantityMustBeNonNegative");
                    return;
                }
                if (jobTime < 0)
                {
                    ShowErrorMessage("JobMinutesMustBeNonNegative");
                    return;
                }

                DateTime from = date.Date + timeFrom;
                DateTime to = from.AddMinutes(jobTime);

                // The job is rebuilt for the entered quantities, as the stop job screen does; it
                // stays new or keeps its activity.
                AL.CurrentJob = AL.CreateNewJob(AL.SelectedResource, productQuantity, resourceQuantity, true, AL.SelectedResource.JobPlannedQuantity, AL.SelectedResource.SetupPlannedQuantity, AL.CurrentJob.IsNew, isFinished);
                AL.CurrentJob.DateFrom = from.Date;
                AL.CurrentJob.TimeFrom = from.TimeOfDay;
                AL.CurrentJob.DateTo = to.Date;
                AL.CurrentJob.TimeTo = to.TimeOfDay;
                AL.CurrentJob.CompletionRatio = completionRatio;
                AL.CurrentJob.Comment = comment;
                SaveBookingCustomFieldValues();

                AL.PerformJobBookingForCurrentProduct(productQuantity);
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        public void OnDateTimeValidating(DateTime dateFrom, DateTime dateTo, TimeSpan timeFrom, TimeSpan timeTo)
        {
            try
            {
                int minutes = GetMinutes(dateFrom, timeFrom, dateTo, timeTo);
                if (minutes < 0)
                {
                    ShowErrorMessage("JobMinutesMustBeNonNegative");
                    return;
                }
                // Shown again so the job length follows the times.
                Screen.SetDateTimes(dateFrom, dateTo, timeFrom, timeTo);
                SetTimeBasedResourceQty(minutes);
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        public void OnJobTimeValidating(DateTime dateFrom, TimeSpan timeFrom, int jobTime)
        {
            try
            {
                if (jobTime < 0)
                {
                    ShowErrorMessage("JobMinutesMustBeNonNegative");
                    return;
                }
                // The end follows the job length.
                DateTime to = dateFrom.Date + timeFrom + TimeSpan.FromMinutes(jobTime);
                Screen.SetDateTimes(dateFrom, to.Date, timeFrom, to.TimeOfDay);
                SetTimeBasedResourceQty(jobTime);
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        /// <summary>
        /// The hours already booked are those of the start date.
        /// </summary>
        public void OnTextDateFromValidating(DateTime date)
        {
            try
            {
                ShowBookedMinutes(date);
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        /// <summary>
        /// As on the stop job screen: unless the resource is time-based, a positive product
        /// quantity sets the resource quantity to product quantity times the base quantity.
        /// </summary>
        public void OnProductQtyValidating(decimal productQty)
        {
            try
            {
                if (!IsTimeBasedResource && AL.SelectedResource.BaseQuantity > 0 && productQty > 0)
                    Screen.SetResourceQty(productQty * AL.SelectedResource.BaseQuantity);
            }
            catch (Exception exp)
            {
                UI.HandleException(exp);
            }
        }

        #endregion

        #region Utility

        /// <summary>
        /// One unit per second, minute or hour: the resource quantity is plain time.
        /// </summary>
        private bool IsTimeBasedResource
        {
            get
            {
                ProductionOrderResource resource = AL.SelectedResource;
                return resource.ResUnitPerTime == 1 && (resource.TimePerResUnit == 1 || resource.TimePerResUnit == 60 || resource.TimePerResUnit == 3600);
            }
        }

        private void SetTimeBasedResourceQty(int minutes)
        {
            if (IsTimeBasedResource && minutes >= 0)
                Screen.SetResourceQty(Convert.ToDecimal(minutes * 60) / AL.SelectedResource.TimePerResUnit);
        }

        /// <summary>
        /// Whole minutes from start to end, seconds dropped as the screen shows them.
        /// </summary>
        private static int GetMinutes(DateTime dateFrom, TimeSpan timeFrom, DateTime dateTo, TimeSpan timeTo)
        {
            DateTime from = dateFrom.Date + new TimeSpan(timeFrom.Hours, timeFrom.Minutes, 0);
            DateTime to = dateTo.Date + new TimeSpan(timeTo.Hours, timeTo.Minutes, 0);
            return (int)(to - from).TotalMinutes;
        }

        private void ShowBookedMinutes(DateTime date)
        {
            using (MWService mwService = new MWService())
            {
                Screen.SetThisDayField(mwService.Instance.GetJobMinutesForEmployeeOnDate(BLRequestCtx, AL.Employee.EmpNumber, date.Date).Value);
            }
        }

        /// <summary>
        /// Custom fields named "U_..." are saved with the job.
        /// </summary>
        private void SaveBookingCustomFieldValues()
        {
            Dictionary<string, object> customFieldValues = ((AppLogicBaseCustomization.IMScreenCustomizationServices)Screen).Customization_GetFieldValues();
            if (customFieldValues == null)
                return;
            foreach (var customFieldKey in customFieldValues.Keys)
            {
                if (customFieldKey.StartsWith("U_"))
                {
                    AL.CurrentJob.UserFields.Names.Add(customFieldKey);
                    AL.CurrentJob.UserFields.Values.Add(customFieldValues[customFieldKey]);
                }
            }
        }

        #endregion
    }
}
