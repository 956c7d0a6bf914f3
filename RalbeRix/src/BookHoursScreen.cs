/*
 * Lets the user book worked hours against a production order resource or job, acting as a thin
 * view over an IBookHoursEvents handler that the constructor obtains. The handler pushes data in
 * through the public Set, Hide and Disable methods. The private click and validating handlers read
 * the current field values, use today's date, a zero time or a zero quantity for empty fields, and
 * pass them to the handler. Job time is shown in decimal hours but always passed to the handler as
 * whole minutes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QualeTro;
using QualeTro.Controls;
using QualeTro.UI;

using QualeTro.Utilities;
using BXMWData;
using AppLogicBaseInterfaces;
using AppLogicBaseCustomization;
using ElmeBex;
using NorreRio.EventInterfaces;

namespace RalbeRix.Screens
{
    public partial class BookHoursScreen : ScreenBase, NorreRio.Screens.IBookHoursScreen
    {
        public BookHoursScreen()
        {
            InitializeComponent();
            // Assigned straight after the controls are built, because every lifecycle, click and
            // validating handler below calls ScreenEvents without a null check.
            ScreenEvents = NorreRio.AppLogic.Me.GetBookHoursEvents(this);
        }

        public override void OnScreenLoad()
        {
            this.ScreenEvents.OnLoad();

            // Applied after the handler's OnLoad, so both hour-valued fields end up with the hour
            // abbreviation as their unit.
            TextJobTime.UoM = L.HourAbbreviation;
            TextThisDay.UoM = L.HourAbbreviation;
        }

        public override void OnScreenUnload()
        {
            this.ScreenEvents.OnUnload();
        }

        public override void OnTimeOut()
        {
            this.ScreenEvents.OnTimeOut();
        }

        public void CloseScreen()
        {
            this.Close();
        }

        public void SetInformationFields(BXMWData.ProductionOrderResource resource, BXMWData.Job job)
        {
            TextProductionOrder.Text = "#" + resource.ProductionOrderDocNum.ToUIString() + " " + Utility.AddDetailsToText(resource.MainProductCode, resource.MainProductName);
            // A positive job ID is shown after the resource ID, so resource 3 with job 12 reads
            // "3-12"; otherwise only the resource ID is shown.
            if (job.ID > 0)
                TextResource.Value = Utility.AddDetailsToText(job.ProductionOrderResourceID + "-" + job.ID, job.ResourceCode + " - " + job.ResourceName);
            else
                TextResource.Value = Utility.AddDetailsToText(job.ProductionOrderResourceID, job.ResourceCode + " - " + job.ResourceName);

            // The quantity unit is set only when the resource has one, so an empty UoM leaves the
            // field's current unit unchanged.
            if (string.IsNullOrEmpty(resource.UoM) == false)
            {
                TextResourceQty.UoMAlignment = UoMAlignment.PostFixWithSpace;
                TextResourceQty.UoM = resource.UoM;
            }

            if (job.MainProduct != null)
            {
                if (string.IsNullOrEmpty(job.MainProduct.InventoryUoM) == false)
                {
                    TextProductQty.UoMAlignment = UoMAlignment.PostFixWithSpace;
                    TextProductQty.UoM = job.MainProduct.InventoryUoM;
                }
            }

            // TimePerResUnit is in seconds and is split into hours, minutes and seconds for the
            // format string; for example, 3725 becomes 1, 2 and 5.
            TimeSpan ts = TimeSpan.FromSeconds(resource.TimePerResUnit);
            TextTimePerResource.Value = string.Format(L.TimePerResourceUnit, ts.Hours, ts.Minutes, ts.Seconds);
            TextResourcePerTime.Value = Utility.IntToUIString(resource.ResUnitPerTime, UoMAlignment.PostFixWithSpace, resource.UoM);
            TextBasePerPlannedQty.Value = string.Format(L.BasePerPlannedQuantityFormat, resource.BaseQuantity.ToUIString(), resource.UoM, resource.PlannedQuantity.ToUIString(), resource.UoM);
            if (job.MainProduct != null)
                TextProductPlannedQty.Value = job.MainProduct.PlannedQuantity.ToUIString(Types.Quantity, UoMAlignment.PostFixWithSpace, job.MainProduct.InventoryUoM);

            // Both quantities restart at zero each time the information fields are filled.
            TextProductQty.Value = 0.0m;
            TextResourceQty.Value = 0.0m;
        }

        public void SetResourceQty(decimal quantity)
        {
            TextResourceQty.Value = quantity;
        }

        public void SetProductQty(decimal quantity)
        {
            TextProductQty.Value = quantity;
        }

        public void SetDateTimes(DateTime dateFrom, DateTime dateTo, TimeSpan timeFrom, TimeSpan timeTo)
        {
            TextDateFrom.Value = dateFrom;
            TextDateTo.Value = dateTo;
            TextTimeFrom.Value = timeFrom;
            TextTimeTo.Value = timeTo;

            // Seconds are dropped and each date is combined with its time, so a span that crosses
            // midnight still counts forward. For example, 22:30 on one day to 01:15 on the next
            // gives 165 minutes.
            DateTime jobTo = new DateTime(dateTo.Year, dateTo.Month, dateTo.Day, timeTo.Hours, timeTo.Minutes, 0);
            DateTime jobFrom = new DateTime(dateFrom.Year, dateFrom.Month, dateFrom.Day, timeFrom.Hours, timeFrom.Minutes, 0);
            int totalDuration = (int)jobTo.Subtract(jobFrom).TotalMinutes;
            // The division is done in decimal so fractions are kept: 165 minutes becomes 2.75
            // hours.
            TextJobTime.Value = Convert.ToDecimal(totalDuration) / 60;
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnCancelPressed();
        }

        private void ButtonNext_Click(object sender, EventArgs e)
        {
            // The handler receives time-to before time-from, and no date-to. Job time goes back to
            // minutes, so 2.75 × 60 = 165.
            this.ScreenEvents.OnNextPressed((decimal)(TextProductQty.Value ?? 0.0m),
                    (decimal)(TextResourceQty.Value ?? 0.0m),
                    (DateTime)(TextDateFrom.Value ?? DateTime.Today),
                    (TimeSpan)(TextTimeTo.Value ?? TimeSpan.Zero),
                    (TimeSpan)(TextTimeFrom.Value ?? TimeSpan.Zero),
                    Convert.ToInt32(((decimal?)TextJobTime.Value ?? 0.0m) * 60),
                    (decimal)(TextCompletion.Value ?? 0.0m),
                    CheckFinished.Value,
                    TextComment.Text);
        }

        public void SetThisDayField(int minutes)
        {
            // Minutes are shown as decimal hours, so 90 becomes 1.5.
            TextThisDay.Value = Convert.ToDecimal(minutes) / 60;
        }

        public void SetCommentField(string comment)
        {
            TextComment.Text = comment;
        }

        /// <summary>
        /// Each date or time validator sends all four current values, so the handler can recheck
        /// the whole range whichever field changed. e.Cancel is never set here, so focus is not
        /// held.
        /// </summary>
        private void TextTimeFrom_TextBoxValidating(object sender, CancelEventArgs e)
        {
            this.ScreenEvents.OnDateTimeValidating((DateTime)(TextDateFrom.Value ?? DateTime.Today),
                    (DateTime)(TextDateTo.Value ?? DateTime.Today),
                    (TimeSpan)(TextTimeFrom.Value ?? TimeSpan.Zero),
                    (TimeSpan)(TextTimeTo.Value ?? TimeSpan.Zero));
        }

        private void TextTimeTo_TextBoxValidating(object sender, CancelEventArgs e)
        {
            this.ScreenEvents.OnDateTimeValidating((DateTime)(TextDateFrom.Value ?? DateTime.Today),
                    (DateTime)(TextDateTo.Value ?? DateTime.Today),
                    (TimeSpan)(TextTimeFrom.Value ?? TimeSpan.Zero),
                    (TimeSpan)(TextTimeTo.Value ?? TimeSpan.Zero));
        }

        private void TextDateTo_TextBoxValidating(object sender, CancelEventArgs e)
        {
            this.ScreenEvents.OnDateTimeValidating((DateTime)(TextDateFrom.Value ?? DateTime.Today),
                (DateTime)(TextDateTo.Value ?? DateTime.Today),
                (TimeSpan)(TextTimeFrom.Value ?? TimeSpan.Zero),
                (TimeSpan)(TextTimeTo.Value ?? TimeSpan.Zero));
        }

        /// <summary>
        /// Sends the start date and time with the typed duration converted to minutes, so the
        /// handler can work out the end from them.
        /// </summary>
        private void TextJobTime_TextBoxValidating(object sender, CancelEventArgs e)
        {
            this.ScreenEvents.OnJobTimeValidating((DateTime)(TextDateFrom.Value ?? DateTime.Today), (TimeSpan)(TextTimeFrom.Value ?? TimeSpan.Zero),
                Convert.ToInt32(((decimal?)TextJobTime.Value ?? 0.0m) * 60));
        }

        public void HideProductQtyField()
        {
            TextProductQty.Visible = false;
            TextProductPlannedQty.Visible = false;
            // From the designer positions, 289 − 328 gives −39, so the listed controls move up one
            // row into the space the product row leaves. Each call moves them again.
            int offset = TextProductQty.Top - TextResourceQty.Top;

            foreach (Control control in new Control[] { TextResourceQty, TextBasePerPlannedQty, TextCompletion, CheckFinished, TextComment })
            {
                control.Top += offset;
            }
        }

        public void SetFinishedField(bool finished)
        {
            CheckFinished.Value = finished;
        }

        public void SetCompletionPercentageField(decimal percentage)
        {
            TextCompletion.Value = percentage;
        }

        public IBookHoursEvents ScreenEvents { get; set; }

        private void TextDateFrom_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // The full range check runs before the check that concerns only date-from.
            this.ScreenEvents.OnDateTimeValidating((DateTime)(TextDateFrom.Value ?? DateTime.Today),
                    (DateTime)(TextDateTo.Value ?? DateTime.Today),
                    (TimeSpan)(TextTimeFrom.Value ?? TimeSpan.Zero),
                    (TimeSpan)(TextTimeTo.Value ?? TimeSpan.Zero));

            this.ScreenEvents.OnTextDateFromValidating((DateTime)(TextDateFrom.Value ?? DateTime.Today));
        }

        public void DisableResourceQtyField()
        {
            // Only the control is disabled; its value is still read and sent when Next is pressed.
            TextResourceQty.Enabled = false;
        }

        private void TextProductQty_Validating(object sender, CancelEventArgs e)
        {
            // An empty product quantity is sent as zero.
            this.ScreenEvents.OnProductQtyValidating((decimal)(TextProductQty.Value ?? 0.0m));
        }
    }
}
