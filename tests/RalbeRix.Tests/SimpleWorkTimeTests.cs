/*
 * Covers the simple work time mode, where hours are booked in one pass from the start-booking
 * screen instead of starting and stopping a job. A single scenario walks through refusals, a labor
 * pick, time and job-time entry, quantity checks, the confirmation chain with logout after
 * booking, and the saved job read back from the service. Enter sets a field's value and then calls
 * its validating handler by name.
 */
using System;
using System.Collections;
using System.Linq;
using NorreRio;
using QualeTro.Controls;
using RalbeRix.Screens;
using Xunit;

namespace RalbeRix.Tests
{
    public class SimpleWorkTimeTests
    {
        static BxLabelledTextBox Box(object screen, string name) { return Terminal.Get<BxLabelledTextBox>(screen, name); }

        // A typed field (date, time, hours, quantity) is given its value, then left.
        static void Enter(Terminal t, object screen, string field, object value, string handler = null)
        {
            // The handler defaults to the field's name plus _TextBoxValidating; TextProductQty
            // passes its own TextProductQty_Validating.
            Box(screen, field).Value = value;
            t.Click(screen, handler ?? field + "_TextBoxValidating");
        }

        [Fact]
        public void StartBookingBooksHoursOfAnActivityThroughTheChainAndLogsOut()
        {
            using (var t = Terminal.Start("1001", s => s.SimpleWorkTimeMode = true))
            {
                // The configuration lambda given to Start is already in effect when the first
                // screen is read.
                Assert.True(AppLogic.Me.Configuration.SimpleWorkTimeMode);
                var start = t.Current<StartBookScreen>();
                t.Type(start, "TextResource", "1250-9");
                Assert.Equal("No operation found for 1250-9.", t.LastMessage);

                // Labor operation with a pre-created activity: two labors, picked in the chooser.
                t.Type(start, "TextResource", "1250-2-501");
                t.Click(start, "TextAsset_CFLClick");
                var chooser = t.Current<SimpleChooserScreen>();
                var list = Terminal.Get<BxDataRepeater>(chooser, "DataItems");
                list.FocusedItem = ((IList)list.DataSource)[1];
                t.Click(chooser, "DataItems_DoubleClick");
                Assert.Equal("1002", Box(t.Current<StartBookScreen>(), "TextAsset").Text);

                t.Click(start, "ButtonBookHours_Click");
                var hours = t.Current<BookHoursScreen>();
                // The hours screen opens at 8:00 with 2 hours of job time and the activity's
                // comment.
                Assert.Equal(new TimeSpan(8, 0, 0), Box(hours, "TextTimeFrom").Value);
                Assert.Equal(2m, Box(hours, "TextJobTime").Value);
                Assert.Equal("Deburr the first 20 shafts", Box(hours, "TextComment").Text);

                // An end of 7:00, before the 8:00 start, would give negative minutes and is
                // refused, as is a job time of -1.
                Enter(t, hours, "TextTimeTo", new TimeSpan(7, 0, 0));
                Assert.Equal("The job minutes must not be negative.", t.LastMessage);
                Enter(t, hours, "TextJobTime", -1m);
                Assert.Equal("The job minutes must not be negative.", t.LastMessage);
                // Job time drives the end time: 8:00 + 1.5 h gives 9:30, and the resource quantity
                // follows at 1.5.
                Enter(t, hours, "TextJobTime", 1.5m);
                Assert.Equal(new TimeSpan(9, 30, 0), Box(hours, "TextTimeTo").Value);
                Assert.Equal(1.5m, Box(hours, "TextResourceQty").Value);
                Enter(t, hours, "TextProductQty", null, "TextProductQty_Validating"); // cleared: 0
                // A quantity of -4 is accepted on entry and refused only when Next is clicked.
                Enter(t, hours, "TextProductQty", -4m, "TextProductQty_Validating");
                t.Click(hours, "ButtonNext_Click");
                Assert.Equal("The quantity must not be negative.", t.LastMessage);
                Enter(t, hours, "TextProductQty", 20m, "TextProductQty_Validating");
                Box(hours, "TextCompletion").Value = 40m;
                Box(hours, "TextComment").Text = "Done early";
                Terminal.Get<BxLabelledCheckBox>(hours, "CheckFinished").Value = true;

                t.Click(hours, "ButtonNext_Click");
                AppLogic.Me.Configuration.LogoutAfterBooking = true; // before the start booking screen
                t.Click(t.Current<JobConfirmationScreen>(), "ButtonDone_Click");
                // Logout after booking leads to the login screen; logging in again and turning the
                // flag off keeps the rest of the scenario on the start-booking screen.
                t.Type(t.Current<LoginScreen>(), "TextEmployeeID", "1001");
                t.Click(t.Form.CurrentScreen, "ButtonLogin_Click");
                AppLogic.Me.Configuration.LogoutAfterBooking = false;
                start = t.Current<StartBookScreen>();
                using (var ws = new MWService())
                {
                    // Activity 501 now holds today from 8:00 to 9:30, the picked labor, the
                    // quantities, the completion, the finished flag and the comment; the
                    // employee's minutes for today are 1.5 h × 60 = 90.
                    var job = ws.Instance.GetJobByCode(AppLogic.Me.BLRequestCtx, 501);
                    Assert.Equal(new[] { DateTime.Today + new TimeSpan(8, 0, 0), DateTime.Today + new TimeSpan(9, 30, 0) },
                        new[] { job.DateFrom + job.TimeFrom, job.DateTo + job.TimeTo });
                    Assert.Equal(new object[] { 1002, 20m, 1.5m, 40m, true, "Done early" },
                        new object[] { job.LaborEmpNum, job.MainProduct.CompletedQuantity, job.CompletedResourceQty, job.CompletionRatio, job.IsFinished, job.Comment });
                    Assert.Equal(90, ws.Instance.GetJobMinutesForEmployeeOnDate(AppLogic.Me.BLRequestCtx, 1001, DateTime.Today));
                }

                // The operation's notes fill the comment; without one the asset takes the comment's row; a booking
                // cancelled returns; logout.
                t.Click(start, "TextResource_CFLClick");
                var picker = t.Current<ResourcePickerScreen>();
                list = Terminal.Get<BxDataRepeater>(picker, "DataResources");
                list.FocusedItem = ((IList)list.DataSource).Cast<BXMWData.ProductionOrderResource>().Single(r => r.ID == "1250-0");
                t.Click(picker, "ButtonSelect_Click");
                start = t.Current<StartBookScreen>();
                Assert.Equal("FA-LATHE", Box(start, "TextAsset").Text);
                Assert.Equal("Use coolant A", Terminal.Get<BxLabelledStaticTextBox>(start, "TextComment").Text);
                // 1270-0 has no notes, so its asset details move up into the comment's row.
                t.Type(start, "TextResource", "1270-0");
                Assert.Equal("FA-MIX1", Box(start, "TextAsset").Text);
                Assert.Equal(Terminal.Get<BxLabelledStaticTextBox>(start, "TextComment").Top, Terminal.Get<BxLabelledStaticTextBox>(start, "TextAssetDetails").Top);
                t.Click(start, "ButtonBookHours_Click");
                // Cancel on the hours screen goes straight back to the start-booking screen, with
                // no prompt, before the logout.
                t.Click(t.Current<BookHoursScreen>(), "ButtonCancel_Click");
                t.Click(t.Current<StartBookScreen>(), "ButtonLogout_Click");
                t.Current<LoginScreen>();
            }
        }
    }
}
