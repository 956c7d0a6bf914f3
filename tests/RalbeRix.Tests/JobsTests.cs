/*
 * Drives the program's screens through Terminal the way an operator would: it types resource
 * codes, clicks handlers by name and reads labels, then checks both what the screens show and what
 * the service holds afterwards. The helpers sit between the tests and the service. Ask opens an
 * MWService for a single query or update, and Running lists an employee's active jobs. Focus picks
 * a list row by its ID, and Chain walks the booking screens up to the confirmation. Each test
 * starts its own Terminal in a using block, so the terminal is disposed when the test ends. When a
 * stop is cancelled, Button1 on the message box leaves the stop screen and Button2 stays on it.
 */
using System;
using System.Linq;
using BXMWData;
using BXMWServices;
using NorreRio;
using QualeTro.Controls;
using RalbeRix.Screens;
using Xunit;

namespace RalbeRix.Tests
{
    /// <summary>Starting and stopping jobs from the program's start against the broker stand-in.</summary>
    public class JobsTests
    {
        /// <summary>
        /// Opens a new MWService for this one call, passes its Instance to call, and disposes the
        /// service as the result is returned, so every direct query or update in these tests runs
        /// on its own service object.
        /// </summary>
        static T Ask<T>(Func<IMWServices, T> call)
        {
            using (var ws = new MWService()) return call(ws.Instance);
        }

        /// <summary>
        /// Copies the service's active pending jobs for the employee into an array, so callers can
        /// take Length, Single or Select on it; the order is the service's own, and the asserts
        /// compare it as given.
        /// </summary>
        static ProductionOrderResource[] Running(int employee)
        {
            return Ask(s => s.QueryActivePendingJobs(AppLogic.Me.BLRequestCtx, employee)).ToArray();
        }

        /// <summary>
        /// Focuses the first row with a matching ID; First throws InvalidOperationException when no
        /// row has that ID, so a filter that hides the row fails here before any assertion runs.
        /// </summary>
        static BxDataRepeater Focus(object screen, string list, string resourceID)
        {
            var repeater = Terminal.Get<BxDataRepeater>(screen, list);
            repeater.FocusedItem = repeater.DataSource.Cast<ProductionOrderResource>().First(r => r.ID == resourceID);
            return repeater;
        }

        /// <summary>
        /// Reads the shown text of a read-only labelled field; where a test needs the typed value,
        /// it reads Value instead.
        /// </summary>
        static string Text(object screen, string field) { return Terminal.Get<BxLabelledStaticTextBox>(screen, field).Text; }

        /// <summary>Done on each screen of the booking chain up to the confirmation.</summary>
        static JobConfirmationScreen Chain(Terminal t)
        {
            // Loops rather than clicking once because a booking may pass through by-products,
            // materials, both, or neither; each Done moves one screen on, and Current is then
            // expected to find the confirmation.
            while (t.Form.CurrentScreen is ByProductsScreen || t.Form.CurrentScreen is MaterialsScreen)
                t.Click(t.Form.CurrentScreen, "ButtonDone_Click");
            return t.Current<JobConfirmationScreen>();
        }

        [Fact]
        public void RunningJobsOpenStopPartialStartAndLogout()
        {
            // Employee 1004 begins on the running list with two jobs, 1250-0 as a job and 1250-1
            // as a setup, as the stop screen captions below show.
            using (var t = Terminal.Start("1004"))
            {
                var list = t.Current<RunningJobsScreen>();
                Assert.Equal(2, Terminal.Get<BxDataRepeater>(list, "DataJobs").DataSource.Count);
                // Typing a resource code selects that job for Stop, and the stop screen's caption
                // names both the action and the job type.
                t.Type(list, "TextResource", "1250-0");
                t.Click(list, "ButtonStop_Click");
                var stop = t.Current<StopJobScreen>();
                Assert.Equal("Complete Job", stop.Caption);
                Assert.StartsWith("1250-0", Text(stop, "TextResource"));
                // Cancelling asks for confirmation, and Button1 returns to the running list.
                t.Click(stop, "ButtonCancel_Click");
                t.Click(t.Current<MessageBoxScreen>(), "Button1_Click");
                // Here the row is focused in the list instead of typed, which shows that Partial
                // also acts on the focused job; 1250-1 is a setup, hence Partial Setup.
                Focus(list, "DataJobs", "1250-1");
                t.Click(t.Current<RunningJobsScreen>(), "ButtonPartial_Click");
                stop = t.Current<StopJobScreen>();
                Assert.Equal("Partial Setup", stop.Caption);
                Assert.StartsWith("1250-1", Text(stop, "TextResource"));
                t.Click(stop, "ButtonCancel_Click");
                t.Click(t.Current<MessageBoxScreen>(), "Button1_Click");
                // While jobs still run, logout on the start screen leads back to the running list;
                // only the list's own logout reaches the login screen.
                t.Click(t.Current<RunningJobsScreen>(), "ButtonStart_Click");
                t.Click(t.Current<StartJobScreen>(), "ButtonLogout_Click");
                t.Click(t.Current<RunningJobsScreen>(), "ButtonLogout_Click");
                t.Current<LoginScreen>();

                // With no job running any more, the list gives way to start-job.
                foreach (var running in Running(1004))
                {
                    // Each running job is closed directly through the service: a setup becomes
                    // StopSetup, anything else becomes Job. This leaves employee 1004 with nothing
                    // running for the next login.
                    var job = Ask(s => s.GetJobByCode(AppLogic.Me.BLRequestCtx, running.ActivityCode));
                    job.JobType = running.LastJobType == JobTypes.Setup ? JobTypes.StopSetup : JobTypes.Job;
                    Ask(s => s.CreateOrUpdateJob(AppLogic.Me.BLRequestCtx, job));
                }
                // The next login now lands on the start screen, and with nothing running its
                // logout goes straight to the login screen.
                t.Type(t.Current<LoginScreen>(), "TextEmployeeID", "1004");
                t.Click(t.Form.CurrentScreen, "ButtonLogin_Click");
                t.Click(t.Current<StartJobScreen>(), "ButtonLogout_Click");
                t.Current<LoginScreen>();
            }
        }

        [Fact]
        public void StartJobOrSetupWithItsAssetOrLaborAndRefusals()
        {
            // Employee 1001 has nothing running, so the terminal opens on the start screen; each
            // typed code is checked on entry, and refusals arrive as LastMessage.
            using (var t = Terminal.Start("1001"))
            {
                var start = t.Current<StartJobScreen>();
                t.Type(start, "TextResource", "9999-0");
                Assert.Equal("No operation found for 9999-0.", t.LastMessage);
                t.Type(start, "TextResource", "1250-3");
                Assert.Equal("Booking on the resource of operation 1250-3 is not allowed.", t.LastMessage);
                // A third part in the code names an activity by key: 999 matches none and is
                // refused, while 501 fills the resource details and the activity's own comment.
                t.Type(start, "TextResource", "1250-2-999");
                Assert.Equal("No activity found for key 999.", t.LastMessage);
                t.Type(start, "TextResource", "1250-2-501");
                Assert.Equal("R-DEBURR - Deburring", Text(start, "TextResourceDetails"));
                Assert.Equal("Deburr the first 20 shafts", Text(start, "TextComment"));
                t.Type(start, "TextResource", "1250-0"); // no activity: the operation's notes
                Assert.Equal("Use coolant A", Text(start, "TextComment"));
                // 1280-0 fills its asset details on entry, but its job cannot start until its
                // setup has been started.
                t.Type(start, "TextResource", "1280-0");
                Assert.Equal("Anna Berg", Text(start, "TextAssetDetails"));
                t.Click(start, "ButtonStartJob_Click");
                Assert.Equal("The setup must be started before the job can be started.", t.LastMessage);

                t.Type(start, "TextResource", "1250-1");
                // The asset chooser of 1250-1 offers two machines in code order; focusing the
                // second and double-clicking writes FA-CNC2 and its description back to the start
                // screen.
                t.Click(start, "TextAsset_CFLClick");
                var chooser = t.Current<SimpleChooserScreen>();
                var assets = Terminal.Get<BxDataRepeater>(chooser, "DataItems");
                Assert.Equal(new[] { "FA-CNC1", "FA-CNC2" }, assets.DataSource.Cast<Item>().Select(a => a.Code));
                assets.FocusedItem = assets.DataSource[1];
                t.Click(chooser, "DataItems_DoubleClick");
                Assert.Equal("CNC mill 2", Text(t.Current<StartJobScreen>(), "TextAssetDetails"));
                // A setup on FA-CNC2 is refused while one on FA-CNC1 is accepted, and the
                // successful start switches to the running list.
                t.Click(start, "ButtonStartSetup_Click");
                Assert.Equal("Please close the setup job for this resource first.", t.LastMessage);
                t.Type(start, "TextAsset", "FA-CNC1");
                t.Click(start, "ButtonStartSetup_Click");
                Assert.Equal("The booking has been created successfully.", t.LastMessage);

                t.Click(t.Current<RunningJobsScreen>(), "ButtonStart_Click");
                start = t.Current<StartJobScreen>();
                // Starting the same setup on the same asset a second time gets its own refusal,
                // different from the one for FA-CNC2.
                t.Type(start, "TextResource", "1250-1");
                t.Type(start, "TextAsset", "FA-CNC1");
                t.Click(start, "ButtonStartSetup_Click");
                Assert.Equal("You have already started this job on this asset.", t.LastMessage);
                // 1250-0 has one asset, the lathe, which is preselected, so the job starts without
                // the chooser.
                t.Type(start, "TextResource", "1250-0");
                Assert.Equal("Lathe", Text(start, "TextAssetDetails"));
                t.Click(start, "ButtonStartJob_Click");
                t.Current<RunningJobsScreen>();
                // The service reports both new entries, the setup first, each shown as ID, last
                // job type and machine.
                Assert.Equal(new[] { "1250-1 Setup FA-CNC1", "1250-0 Start FA-LATHE" },
                    Running(1001).Select(r => r.ID + " " + r.LastJobType + " " + r.MachineCode));
            }
        }

        /// <summary>A labor picked in the chooser opened by F11 from its field is the one F2 books.</summary>
        [Fact]
        public void ThePickFromTheChooserIsWhatTheHotKeyBooks()
        {
            using (var t = Terminal.Start("1001"))
            {
                var start = t.Current<StartJobScreen>();
                // With activity 501 typed, the asset field holds a labor; F11 on its inner text
                // box, pressed and released, opens the chooser.
                t.Type(start, "TextResource", "1250-2-501");
                var labor = Terminal.Get<System.Windows.Forms.TextBox>(Terminal.Get<BxLabelledTextBox>(start, "TextAsset"), "InnerTextBox");
                labor.Focus();
                Terminal.Key(labor, System.Windows.Forms.Keys.F11, release: true);
                var chooser = Terminal.Get<BxDataRepeater>(t.Current<SimpleChooserScreen>(), "DataItems");
                // A double press at DefaultDataHeight + 5 lands 5 px into the second row, so the
                // second labor is picked; F2 on the form then starts the booking.
                Terminal.Press(chooser, 50, chooser.DefaultDataHeight + 5, twice: true);
                Terminal.Key(t.Form, System.Windows.Forms.Keys.F2);
                t.Current<RunningJobsScreen>();
                // The only running job's activity is read back to check that the stored labor is
                // the one picked in the chooser.
                var job = Ask(s => s.GetJobByCode(AppLogic.Me.BLRequestCtx, Running(1001).Single().ActivityCode));
                Assert.Equal(1002, job.LaborEmpNum);
            }
        }

        [Fact]
        public void ResourcePickerFiltersFindsAndHandsTheOperationBack()
        {
            using (var t = Terminal.Start("1001"))
            {
                // The picker starts with all seven operations; the Today and My tasks boxes take
                // effect on Refresh and narrow the list to five and then two.
                t.Click(t.Current<StartJobScreen>(), "TextResource_CFLClick");
                var picker = t.Current<ResourcePickerScreen>();
                var list = Terminal.Get<BxDataRepeater>(picker, "DataResources");
                Assert.Equal(7, list.DataSource.Count);
                Terminal.Get<BxLabelledCheckBox>(picker, "CheckToday").Value = true;
                t.Click(picker, "ButtonRefresh_Click");
                Assert.Equal(5, list.DataSource.Count);
                Terminal.Get<BxLabelledCheckBox>(picker, "CheckMyTasks").Value = true;
                t.Click(picker, "ButtonRefresh_Click");
                Assert.Equal(new[] { "1250-0", "1250-2" }, list.DataSource.Cast<ProductionOrderResource>().Select(r => r.ID));
                // Adding My open jobs empties the list for 1001, who has nothing running.
                Terminal.Get<BxLabelledCheckBox>(picker, "CheckMyOpenJobs").Value = true;
                t.Click(picker, "ButtonRefresh_Click");
                Assert.Empty(list.DataSource);
                Assert.Null(list.FocusedItem); // no hidden row stays picked
                Terminal.Get<BxLabelledCheckBox>(picker, "CheckMyOpenJobs").Value = false;
                t.Click(picker, "ButtonRefresh_Click");
                // The find text filters without a Refresh, on top of Today and My tasks, which
                // stay ticked; Focus runs before the count check and would throw if 1250-0 were
                // filtered out.
                Terminal.Get<BxLabelledTextBox>(picker, "TextFind").Text = "TURNING";
                Focus(picker, "DataResources", "1250-0");
                Assert.Single(list.DataSource);
                // Select hands the operation back to the start screen, which fills its asset as if
                // the code had been typed.
                t.Click(picker, "ButtonSelect_Click");

                var start = t.Current<StartJobScreen>();
                Assert.Equal("1250-0", Terminal.Get<BxLabelledTextBox>(start, "TextResource").Text);
                Assert.Equal("Lathe", Text(start, "TextAssetDetails"));
            }
        }

        [Fact]
        public void PartialBookingFromTheRunningJobAndCancel()
        {
            using (var t = Terminal.Start("1004"))
            {
                // Partial on 1250-0 shows elapsed minutes between 94 and 97, and the resource
                // quantity is prefilled with the same number.
                t.Type(t.Current<RunningJobsScreen>(), "TextResource", "1250-0");
                t.Click(t.Current<RunningJobsScreen>(), "ButtonPartial_Click");
                var stop = t.Current<StopJobScreen>();
                Assert.Equal("Partial Job", stop.Caption);
                Assert.InRange((int)Terminal.Get<BxLabelledStaticTextBox>(stop, "TextMinutes").Value, 94, 97);
                Assert.Equal(Terminal.Get<BxLabelledStaticTextBox>(stop, "TextMinutes").Value,
                    Convert.ToInt32(Terminal.Get<BxLabelledTextBox>(stop, "TextResourceQty").Value));
                Assert.Equal("100 pcs", Text(stop, "TextProductPlannedQty"));
                Assert.Equal("3 min / 300 min", Text(stop, "TextResourcePlannedQty")); // the operation's own planned quantity
                Assert.Equal("00:01:00", Text(stop, "TextTimePerResource"));
                // Nothing is booked for today yet, so the day's total reads 0 before this partial
                // booking.
                Assert.Equal(0m, Terminal.Get<BxLabelledStaticTextBox>(stop, "TextThisDay").Value);
                t.Enter(stop, "TextProductQty", ""); // a cleared quantity counts as 0
                t.Enter(stop, "TextProductQty", "10");
                t.Enter(stop, "TextCompletion", "40");
                t.Enter(stop, "TextComment", "First ten");
                // Next leads through the chain to the confirmation, which carries the 10 pieces;
                // Done saves the partial booking, and both jobs keep running.
                t.Click(stop, "ButtonNext_Click");
                var confirmation = Chain(t);
                Assert.Equal("Partial Job Confirmation", confirmation.Caption);
                Assert.Equal(10m, Terminal.Get<BxLabelledStaticTextBox>(confirmation, "TextProductQty").Value);
                t.Click(confirmation, "ButtonDone_Click");
                Assert.Equal(2, Terminal.Get<BxDataRepeater>(t.Current<RunningJobsScreen>(), "DataJobs").DataSource.Count);
                // The saved job holds the stop screen's completion and comment, and the employee's
                // minutes for today match the elapsed minutes shown.
                var job = Ask(s => s.GetJobByCode(AppLogic.Me.BLRequestCtx, 601));
                Assert.Equal(40m, job.CompletionRatio);
                Assert.Equal("First ten", job.Comment);
                int minutes = Ask(s => s.GetJobMinutesForEmployeeOnDate(AppLogic.Me.BLRequestCtx, 1004, DateTime.Today)).Value;
                Assert.InRange(minutes, 94, 97);

                t.Type(t.Current<RunningJobsScreen>(), "TextResource", "1250-0");
                t.Click(t.Current<RunningJobsScreen>(), "ButtonStop_Click");
                stop = t.Current<StopJobScreen>();
                // A later stop shows the day's booked minutes in hours, minutes / 60m: 96 minutes
                // would read 1.6. The completion is prefilled with the 40 booked before.
                Assert.Equal(minutes / 60m, Terminal.Get<BxLabelledStaticTextBox>(stop, "TextThisDay").Value);
                Assert.Equal(40m, Terminal.Get<BxLabelledTextBox>(stop, "TextCompletion").Value);
                t.Click(stop, "ButtonCancel_Click");
                // Button2 keeps the stop screen open; a second cancel with Button1 leaves it, and
                // since nothing was booked, both jobs still run.
                t.Click(t.Current<MessageBoxScreen>(), "Button2_Click");
                t.Click(t.Current<StopJobScreen>(), "ButtonCancel_Click");
                t.Click(t.Current<MessageBoxScreen>(), "Button1_Click");
                t.Current<RunningJobsScreen>();
                Assert.Equal(2, Running(1004).Length);
            }
        }

        [Fact]
        public void ConfirmationSavesTheStopAndOffersTheJobAfterASetup()
        {
            using (var t = Terminal.Start("1004"))
            {
                t.Type(t.Current<RunningJobsScreen>(), "TextResource", "1250-0");
                t.Click(t.Current<RunningJobsScreen>(), "ButtonStop_Click");
                var stop = t.Current<StopJobScreen>();
                // A complete stop of 1250-0 with 12 pieces; the confirmation repeats the resource
                // and the quantities, and the stop screen's control is read again after that
                // screen was left.
                t.Enter(stop, "TextProductQty", "12");
                t.Click(stop, "ButtonNext_Click");
                var confirmation = Chain(t);
                Assert.Equal("Complete Job Confirmation", confirmation.Caption);
                Assert.Equal("R-LATHE - Turning", Text(confirmation, "TextResource"));
                Assert.Equal(12m, Terminal.Get<BxLabelledStaticTextBox>(confirmation, "TextProductQty").Value);
                Assert.Equal(Terminal.Get<BxLabelledTextBox>(stop, "TextResourceQty").Value,
                    Terminal.Get<BxLabelledStaticTextBox>(confirmation, "TextResourceQty").Value);
                // Done ends 1250-0, so only the setup 1250-1 remains, both in the list and in the
                // service.
                t.Click(confirmation, "ButtonDone_Click");
                Assert.Single(Terminal.Get<BxDataRepeater>(t.Current<RunningJobsScreen>(), "DataJobs").DataSource);
                Assert.Equal(new[] { "1250-1" }, Running(1004).Select(r => r.ID));

                t.Type(t.Current<RunningJobsScreen>(), "TextResource", "1250-1");
                t.Click(t.Current<RunningJobsScreen>(), "ButtonStop_Click");
                // Stopping the setup is titled Complete Setup; after its confirmation a message
                // box appears, and Button1 accepts it.
                Assert.Equal("Complete Setup", t.Current<StopJobScreen>().Caption);
                t.Click(t.Form.CurrentScreen, "ButtonNext_Click");
                confirmation = Chain(t);
                Assert.Equal("Complete Setup Confirmation", confirmation.Caption);
                t.Click(confirmation, "ButtonDone_Click");
                t.Click(t.Current<MessageBoxScreen>(), "Button1_Click");
                t.Current<RunningJobsScreen>();
                // Ending the setup brings its job in: 1250-1 now runs as Labor on FA-CNC2, under
                // an activity code other than 602.
                var next = Running(1004).Single();
                Assert.Equal("1250-1 Labor FA-CNC2", next.ID + " " + next.LastJobType + " " + next.MachineCode);
                Assert.NotEqual(602, next.ActivityCode);
            }
        }
    }
}
