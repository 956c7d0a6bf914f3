/*
 * Tests for start-up, login, logout, the idle and screen timeouts, the message log and the splash,
 * run through the Terminal helper against a running broker. Terminal.Start with no ID stops on the
 * login screen; with an ID it ends on that employee's first screen. Tests that need timeouts stop
 * MainTimer and call OnMainTimerTick by hand, so each tick is one step the test controls.
 * AppLogic.Me.Configuration is changed in place between logins so that the next login takes the
 * new timeouts.
 */
using System;
using System.Windows.Forms;
using NorreRio;
using QualeTro.Controls;
using QualeTro.UI;
using RalbeRix.Screens;
using Xunit;

namespace RalbeRix.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsSplashThenLoginWithTheVersionsAndWithoutBrokerOnlyTheConnectionMessage()
        {
            using (var t = Terminal.Start())
            {
                t.Current<LoginScreen>();
                Assert.True(t.Form.Visible);
                // Both version labels start with the version and then an opening parenthesis; the
                // test does not check what follows it.
                Assert.StartsWith("Server: 1.0 (", Terminal.Get<Label>(t.Form, "LabelServerVersion").Text);
                Assert.StartsWith("Client: 1.0 (", Terminal.Get<Label>(t.Form, "LabelClientVersion").Text);
            }

            // What Program.Main does, with the server address at a port where nothing listens.
            var ui = new UIConnector(Terminal.NewSettings(s => s.Configuration.ServerURL = "tcp://localhost:" + (Terminal.Port + 1) + "/"));
            // ThrowsAny also accepts derived exception types, so only the message is checked.
            var error = Assert.ThrowsAny<Exception>(() => AppLogic.StartUp(ui));
            Assert.StartsWith("Connection could not be established to the Service Broker.", error.Message);
            // A failed start-up leaves the main form hidden and with no screen on it; the form is
            // disposed by hand because it is outside a using block.
            Assert.False(ui.MainForm.Visible);
            Assert.Null(ui.MainForm.CurrentScreen);
            ui.MainForm.Dispose();
        }

        [Fact]
        public void LoginRefusesEmptyUnknownAndUnpermittedIDsAndOpensTheEmployeesJobs()
        {
            using (var t = Terminal.Start())
            {
                var login = t.Current<LoginScreen>();
                // Clicking login with an empty ID only reports a message.
                t.Click(login, "ButtonLogin_Click");
                Assert.Equal("Please type a valid employee ID first.", t.LastMessage);
                t.Type(login, "TextEmployeeID", "9999");
                Assert.Equal("No employee found for ID 9999.", t.LastMessage);
                // 1003 is a known employee who is refused; the ID box is cleared and a later login
                // click stays on the login screen.
                t.Type(login, "TextEmployeeID", "1003");
                Assert.EndsWith("is not allowed to use this terminal.", t.LastMessage);
                Assert.Equal("", Terminal.Get<BxLabelledTextBox>(login, "TextEmployeeID").Text);
                t.Click(login, "ButtonLogin_Click");
                t.Current<LoginScreen>();

                t.Type(login, "TextEmployeeID", "1004");
                // The name shown after typing 1004 is reused below for the login message and the
                // window title.
                var name = Terminal.Get<BxLabelledStaticTextBox>(login, "TextEmployeeName").Text;
                Assert.NotEqual("", name);
                t.Click(login, "ButtonLogin_Click");
                t.Current<RunningJobsScreen>();
                Assert.Equal(name + " has logged in.", t.LastMessage);
                Assert.EndsWith(" - " + name, t.Form.Text);
            }
            // Employee 1001 starts on the start-job screen, while 1004 starts on running jobs.
            using (var t = Terminal.Start("1001"))
                t.Current<StartJobScreen>();
            using (var t = Terminal.Start())
            {
                // A scan ending in Tab logs in the ID just scanned.
                var box = Terminal.Get<TextBox>(Terminal.Get<BxLabelledTextBox>(t.Current<LoginScreen>(), "TextEmployeeID"), "InnerTextBox");
                box.Focus();
                box.Text = "1002";
                Terminal.Key(box, Keys.Tab);
                var start = t.Current<StartJobScreen>();
                Assert.Equal(1002, AppLogic.Me.Employee.EmpNumber);
                // The focus change has ended before the login: the next field's Tab looks its value up.
                box = Terminal.Get<TextBox>(Terminal.Get<BxLabelledTextBox>(start, "TextResource"), "InnerTextBox");
                // This Tab is sent after the login has finished, and looking up 1250-1 fills its
                // details with R-CNC - Milling.
                box.Text = "1250-1";
                Terminal.Key(box, Keys.Tab);
                Assert.Equal("R-CNC - Milling", Terminal.Get<BxLabelledStaticTextBox>(start, "TextResourceDetails").Text);
            }
            // With the database set to PLANT02 the ID box masks input with '*'.
            using (var t = Terminal.Start(null, s => s.Configuration.Database = "PLANT02"))
                Assert.Equal('*', Terminal.Get<BxLabelledTextBox>(t.Current<LoginScreen>(), "TextEmployeeID").PasswordChar);
        }

        [Fact]
        public void LogoutAndTheIdleAndScreenTimeoutsReturnToLogin()
        {
            using (var t = Terminal.Start("1004"))
            {
                t.Click(t.Current<RunningJobsScreen>(), "ButtonLogout_Click");
                Assert.EndsWith("has logged out.", t.LastMessage);
                var login = t.Current<LoginScreen>();
                // Logging out clears the ID box, so the next login starts empty.
                Assert.Equal("", Terminal.Get<BxLabelledTextBox>(login, "TextEmployeeID").Text);

                t.Type(login, "TextEmployeeID", "1001");
                t.Click(login, "ButtonLogin_Click");
                t.Click(t.Current<StartJobScreen>(), "ButtonLogout_Click");
                Assert.EndsWith("has logged out.", t.LastMessage);
                t.Current<LoginScreen>();

                // The timeouts come from the broker's configuration: idle (reset by input) and screen.
                // The seconds are ticked here, not by the clock.
                Terminal.Get<Timer>(t.Form, "MainTimer").Stop();
                // The first pass tests the idle timeout (1 s, screen timeout 0), the second the
                // screen timeout (2 s, idle timeout 0).
                foreach (var idle in new[] { true, false })
                {
                    AppLogic.Me.Configuration.GlobalIdleTimeout = idle ? 1 : 0;
                    AppLogic.Me.Configuration.GlobalScreenTimeout = idle ? 0 : 2;
                    t.Type(login, "TextEmployeeID", "1001");
                    t.Click(login, "ButtonLogin_Click");
                    t.Current<StartJobScreen>();
                    t.Click(t.Form, "OnMainTimerTick");
                    // For the screen timeout, the idle restart between the two ticks must not
                    // reset it: tick one reaches 1 of 2 seconds, tick two reaches 2 and logs out.
                    if (!idle) { t.Form.RestartIdleTimer(); t.Click(t.Form, "OnMainTimerTick"); }
                    Assert.EndsWith("has been logged out because the time expired.", t.LastMessage);
                    t.Current<LoginScreen>();
                    // After the timed-out logout the window title no longer carries the employee's
                    // name.
                    Assert.DoesNotContain("Anna Berg", t.Form.Text); // the title names nobody
                }

                // The resource picker times out as the other screens do.
                AppLogic.Me.Configuration.GlobalIdleTimeout = 1;
                t.Type(login, "TextEmployeeID", "1001");
                t.Click(login, "ButtonLogin_Click");
                t.Click(t.Current<StartJobScreen>(), "TextResource_CFLClick");
                t.Current<ResourcePickerScreen>();
                t.Click(t.Form, "OnMainTimerTick");
                t.Current<LoginScreen>();
            }
            using (var t = Terminal.Start(null, s => s.SimpleWorkTimeMode = true))
            {
                // So do start booking and book hours.
                Terminal.Get<Timer>(t.Form, "MainTimer").Stop();
                AppLogic.Me.Configuration.GlobalIdleTimeout = 1;
                // The first pass times out on the start-booking screen, the second on book hours
                // after scanning 1250-0.
                foreach (var bookHours in new[] { false, true })
                {
                    var login = t.Current<LoginScreen>();
                    t.Type(login, "TextEmployeeID", "1001");
                    t.Click(login, "ButtonLogin_Click");
                    if (bookHours)
                    {
                        var start = t.Current<StartBookScreen>();
                        t.Type(start, "TextResource", "1250-0");
                        t.Click(start, "ButtonBookHours_Click");
                        t.Current<BookHoursScreen>();
                    }
                    t.Click(t.Form, "OnMainTimerTick");
                    t.Current<LoginScreen>();
                }
            }
        }

        [Fact]
        public void MessagesReachTheStatusBarAndTheLogScreen()
        {
            using (var t = Terminal.Start())
            {
                var login = t.Current<LoginScreen>();
                t.Type(login, "TextEmployeeID", "9999");
                // An error message appears in the status label as well as in the log.
                Assert.Equal("No employee found for ID 9999.", Terminal.Get<Label>(t.Form, "LabelStatus").Text);
                t.Click(t.Form, "ButtonLogs_Click");
                var log = t.Current<LogScreen>();
                Assert.Contains(t.Form.Logger.LogItems, i => i.Text == "No employee found for ID 9999.");
                // Assert.Same checks that the log screen shows the logger's own list, not a copy
                // of it.
                Assert.Same(t.Form.Logger.LogItems, Terminal.Get<BxDataRepeater>(log, "DataLog").DataSource);
                // The Logs button is off while the log screen is open and on again after Done.
                Assert.False(Terminal.Get<Control>(t.Form, "ButtonLogs").Enabled);
                t.Click(log, "ButtonDone_Click");
                t.Current<LoginScreen>();
                Assert.True(Terminal.Get<Control>(t.Form, "ButtonLogs").Enabled);
            }
        }

        /// <summary>Main Menu on login brings the splash back, which goes on to login as at the start.</summary>
        [Fact]
        public void MainMenuShowsTheSplashAgainThenLogin()
        {
            using (var t = Terminal.Start())
            {
                t.Click(t.Current<LoginScreen>(), "ButtonMainMenu_Click");
                var splash = t.Current<SplashScreen>();
                // The splash timer runs on its own; the test calls its tick directly to move on to
                // login.
                Assert.True(Terminal.Get<Timer>(splash, "SplashTimer").Enabled);
                t.Click(splash, "OnSplashTimerTick");
                t.Current<LoginScreen>();
            }
        }
    }
}
