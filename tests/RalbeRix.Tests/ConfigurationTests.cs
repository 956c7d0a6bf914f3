/*
 * Drives the configuration dialog and the main window by invoking their private handlers against a
 * service broker started on the terminal port. It then checks that the choices survive a save, a
 * reload and a new terminal start. The first test carries one settings folder through several
 * steps: scanning, typing a URL, OK, reopening with Cancel, and a full start. Each step relies on
 * what the one before it left saved. Modal boxes raised along the way go to callbacks passed to
 * Terminal.Answering, which record their text or pick an entry. The second test reloads the data
 * folder after shutdown to check that a window moved and resized in desktop mode is restored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.UI;
using Xunit;

namespace RalbeRix.Tests
{
    /// <summary>
    /// Both facts change process-wide state: environment variables, static MainForm flags, the
    /// console writer and the translator culture. Where later code depends on that state, each one
    /// is put back after use.
    /// </summary>
    public class ConfigurationTests
    {
        /// <summary>The text a message box shows.</summary>
        static string MessageOf(Form box) { return Terminal.Get<string>(box, "msgbox_text"); }

        /// <summary>The dialog's scan (what its CFL button starts in the background) run here, to its end.</summary>
        static void Scan(FormConfiguration form, string addresses)
        {
            // The scan is steered by this environment variable; callers pass one address or
            // several joined by semicolons.
            Environment.SetEnvironmentVariable("BX_DISCOVERY_ADDRESSES", addresses);
            // DoWork and then RunWorkerCompleted run directly on the calling thread, in that
            // order, so the whole scan finishes before Scan returns instead of on a worker thread.
            // The sender is null and the completed arguments carry no result and no error.
            foreach (var handler in new[] { Tuple.Create("backgroundWorkerScan_DoWork", (object)new DoWorkEventArgs(null)),
                Tuple.Create("backgroundWorkerScan_RunWorkerCompleted", (object)new RunWorkerCompletedEventArgs(null, null, false)) })
                typeof(FormConfiguration).GetMethod(handler.Item1, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, handler.Item2 });
            // Lets window messages queued by the handlers run before the caller asserts anything.
            Application.DoEvents();
        }

        [Fact]
        public void ConfigureTheTerminalAndTheNextStartUsesIt()
        {
            // The broker serves the test Data folder on the terminal port, so local addresses on
            // that port answer a scan and port 1 does not.
            ServiceBroker.Broker.Start(Terminal.Port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"));
            // A new uniquely named folder makes Settings.Load start from an empty configuration.
            string folder = Path.Combine(Path.GetTempPath(), "ralberix-" + Guid.NewGuid().ToString("N"));
            var settings = Settings.Load(folder);
            Assert.True(string.IsNullOrEmpty(settings.Configuration.ServerURL)); // first start: Program opens the dialog

            // Until it is reassigned to the started terminal below, t only serves for its Click
            // and Type helpers.
            var t = new Terminal();
            var form = new FormConfiguration(settings.Configuration, typeof(ElmeBex.L));
            var databases = Terminal.Get<BxDataRepeater>(form, "DataDatabases");
            var url = Terminal.Get<BxLabelledTextBox>(form, "TextServerURL");
            var messages = new List<string>();
            List<string> offered = null;
            // One callback answers every modal box in the test. A plain message box has its text
            // recorded and is closed with OK. The server chooser has its offered addresses
            // captured and its second entry selected.
            Action<Form> answer = box =>
            {
                var chooser = box as DiscoveredServerChooser;
                if (chooser == null) { messages.Add(MessageOf(box)); box.DialogResult = DialogResult.OK; return; }
                var servers = Terminal.Get<BxDataRepeater>(chooser, "DataServers");
                offered = servers.DataSource.Cast<DiscoveredServerChooser.ServerInfo>().Select(s => s.Address).ToList();
                servers.FocusedIndex = 1;
                t.Click(chooser, "ButtonSelect_Click");
            };
            // Reads the database names currently bound to the database list, in display order.
            Func<List<string>> listed = () => databases.DataSource.Cast<FormConfiguration.Database>().Select(d => d.DatabaseName).ToList();
            string local = "localhost:" + Terminal.Port, loopback = "127.0.0.1:" + Terminal.Port;

            Assert.Equal("", url.Text); // so the dialog, once shown, starts the scan itself
            // Nothing listens on port 1, so the scan ends in exactly one message box.
            Terminal.Answering(() => Scan(form, "localhost:1"), answer);
            Assert.Equal(new[] { "No servers found" }, messages);
            // Two reachable addresses bring up the chooser, and picking index 1 puts the loopback
            // URL into the box.
            Terminal.Answering(() => Scan(form, local + ";" + loopback), answer);
            Assert.Equal(new[] { "tcp://" + local + "/", "tcp://" + loopback + "/" }, offered);
            Assert.Equal("tcp://" + loopback + "/", url.Text);
            // With a single reachable address no box is answered here; the URL is taken directly,
            // and the server's two databases are listed.
            Scan(form, local);
            Assert.Equal(Terminal.ServerURL, url.Text);
            Assert.Equal(new[] { "PLANT01", "PLANT02" }, listed());
            // Focuses the second database so the next step can show both the list and the focus
            // being cleared.
            databases.FocusedIndex = 1;

            // Validating an unreachable URL adds the second message and empties the database list
            // along with its focus.
            url.Text = "tcp://localhost:1/";
            Terminal.Answering(() => t.Click(form, "TextServerURL_TextBoxValidating"), answer);
            Assert.Equal(2, messages.Count);
            Assert.Empty(listed());
            Assert.Null(databases.FocusedItem);
            // The CFL click starts the real BackgroundWorker on the port 1 address. The loop pumps
            // messages until the worker stops, and the count of 3 shows that the second click
            // produced no extra message.
            var worker = Terminal.Get<BackgroundWorker>(form, "backgroundWorkerScan");
            Environment.SetEnvironmentVariable("BX_DISCOVERY_ADDRESSES", "localhost:1");
            Terminal.Answering(() =>
            {
                t.Click(form, "TextServerURL_CFLClick");
                t.Click(form, "TextServerURL_CFLClick"); // while the scan runs: left to end
                while (worker.IsBusy) Application.DoEvents();
            }, answer);
            Assert.Equal(3, messages.Count);
            // Typing the working URL back reloads the databases, and because the focus was cleared
            // earlier, the first one ends up focused.
            t.Type(form, "TextServerURL", Terminal.ServerURL);
            Assert.Equal("PLANT01", ((FormConfiguration.Database)databases.FocusedItem).DatabaseName);

            // A 40 by 20 bitmap saved to a unique temp file serves as the company logo.
            string logo = Path.Combine(Path.GetTempPath(), "ralberix-logo-" + Guid.NewGuid().ToString("N") + ".png");
            using (var bitmap = new Bitmap(40, 20)) bitmap.Save(logo);
            databases.FocusedIndex = 1;
            // The enum value is used as a row index, so the rows of DataFontSize follow the
            // LayoutSize order.
            Terminal.Get<BxDataRepeater>(form, "DataFontSize").FocusedIndex = (int)LayoutSize.Desktop;
            var languages = Terminal.Get<BxDataRepeater>(form, "DataLanguages");
            languages.FocusedItem = languages.DataSource.Cast<FormConfiguration.Language>().Single(l => l.Code == "de-DE");
            foreach (var check in new[] { "ChkDesktopMode", "ChkCustomization", "ChkTesterMode" }) Terminal.Get<BxLabelledCheckBox>(form, check).Value = true;
            Terminal.Get<BxLabelledTextBox>(form, "TextCompanyLogo").Text = logo;
            // OK only sets SaveSettings; the test writes the folder itself with Save.
            t.Click(form, "ButtonOK_Click");
            Assert.True(form.SaveSettings);
            settings.Save();

            settings = Settings.Load(folder); // "/config": Cancel keeps what was saved
            form = new FormConfiguration(settings.Configuration, typeof(ElmeBex.L));
            // Showing the form runs its load step, after which the saved second database is
            // focused.
            form.Show();
            Assert.Equal("PLANT02", ((FormConfiguration.Database)Terminal.Get<BxDataRepeater>(form, "DataDatabases").FocusedItem).DatabaseName);
            Terminal.Get<BxLabelledCheckBox>(form, "ChkDesktopMode").Value = false;
            t.Click(form, "ButtonCancel_Click");
            Assert.False(form.SaveSettings);
            // The cleared checkbox lives only on the form; after Cancel the configuration object
            // still has DesktopMode on.
            Assert.True(settings.Configuration.DesktopMode);

            try
            {
                // Starting from a fresh load of the folder shows that these values come from disk,
                // not from the objects used above.
                using (t = Terminal.Start("2001", settings: Settings.Load(folder)))
                {
                    Assert.Equal("Northfield Frames Site 2", t.Form.Company);
                    Assert.Equal("de-DE", ElmeBex.L.Culture.Name);
                    Assert.Equal(LayoutSize.Desktop, ControlDefaults.LayoutSize);
                    Assert.NotNull(t.Form.CompanyLogo);
                    Assert.True(MainForm.TestMode && MainForm.CustomizationDebugMode);
                    t.Current<Screens.StartJobScreen>(); // Eva Frost of PLANT02 is logged in
                }
            }
            finally
            {
                // Both are static, so they are reset even when an assert fails, keeping later
                // tests in English and out of customization debug mode.
                MainForm.CustomizationDebugMode = false;
                ControlDefaults.InitializeTranslatorEngine(typeof(ElmeBex.L), "en-US");
            }
        }

        /// <summary>Drags the size grip by the offset given.</summary>
        static void Drag(BxSizeGrip grip, int dx, int dy)
        {
            // All three events use left-button arguments. Down is at the origin, while move and up
            // are at the offset, which makes a drag of dx, dy from where the press began.
            foreach (var step in new[] { Tuple.Create("OnMouseDown", 0, 0), Tuple.Create("OnMouseMove", dx, dy), Tuple.Create("OnMouseUp", dx, dy) })
                typeof(BxSizeGrip).GetMethod(step.Item1, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(grip, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step.Item2, step.Item3, 0) });
        }

        [Fact]
        public void MainWindowTitleButtonsSizeGripDesktopPositionQuitAndTesterButtons()
        {
            // The rectangle is set as both the current and the normal position, so the
            // desktop-mode start opens the window exactly there.
            var position = new Rectangle(30, 20, 900, 650);
            string folder;
            // The console is redirected just before the using block disposes the terminal, so the
            // quit notice written at shutdown lands in quit; the original writer is restored after
            // the block.
            var quit = new StringWriter();
            var console = Console.Out;
            using (var t = Terminal.Start("1004", s => { s.Configuration.DesktopMode = true; s.ScreenPosition = s.ScreenPositionNormal = position; }))
            {
                var form = t.Form;
                folder = t.Settings.DataFolder;
                Assert.Equal(position, form.Bounds);
                Assert.Equal("Northfield Components Ltd. (" + Environment.MachineName + ") - Dana Ek", form.Text);

                // Maximize fills the working area of the window's screen, and a second click
                // restores the earlier bounds.
                t.Click(form, "TitleMaximize_Click");
                Assert.Equal(Screen.FromControl(form).WorkingArea, form.Bounds);
                t.Click(form, "TitleMaximize_Click");
                Assert.Equal(position, form.Bounds);

                var grip = Terminal.Get<BxSizeGrip>(form, "SizeGrip");
                // Dragging by 50, 30 grows 900 by 650 to 950 by 680. Dragging by minus 1000 stops
                // at 800 by 600 rather than going negative.
                Drag(grip, 50, 30);
                Assert.Equal(new Size(950, 680), form.Size);
                Drag(grip, -1000, -1000);
                Assert.Equal(new Size(800, 600), form.Size);
                // This location combined with the clamped size is what the reload below expects as
                // the normal position.
                form.Location = new Point(60, 40);

                var jobs = Terminal.Get<BxDataRepeater>(t.Current<Screens.RunningJobsScreen>(), "DataJobs");
                // press clicks a repeater navigation button found anywhere in the form and returns
                // the jobs list's focused index. With two jobs, last, up, down and first give 1,
                // 0, 1, 0.
                Func<string, int> press = name => { ((Button)form.Controls.Find(name, true).Single()).PerformClick(); return jobs.FocusedIndex; };
                Assert.Equal(new[] { 1, 0, 1, 0 }, new[] { "btDataRepeaterSelectLast", "btDataRepeaterMoveUp", "btDataRepeaterMoveDown", "btDataRepeaterSelectFirst" }.Select(press));

                var asked = new List<string>();
                // With TestMode off the close button asks before quitting, and answering No keeps
                // the window open. The finally turns TestMode back on before the terminal is
                // disposed.
                MainForm.TestMode = false;
                try { Terminal.Answering(() => t.Click(form, "TitleClose_Click"), box => { asked.Add(MessageOf(box)); box.DialogResult = DialogResult.No; }); }
                finally { MainForm.TestMode = true; }
                Assert.Equal(new[] { "Do you really want to quit?" }, asked);
                Assert.True(form.Visible && !form.IsDisposed);
                Console.SetOut(quit);
            }
            Console.SetOut(console);
            Assert.Contains("a client quit", quit.ToString());

            // Reloading the data folder shows that shutdown saved the moved, clamped window as the
            // normal position, and the next start opens it there.
            var saved = Settings.Load(folder);
            Assert.Equal(new Rectangle(60, 40, 800, 600), saved.ScreenPositionNormal);
            using (var t = Terminal.Start(settings: saved))
                Assert.Equal(saved.ScreenPositionNormal, t.Form.Bounds);
        }
    }
}
