using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorreRio;
using QualeTro.UI;
using Xunit;

// One test at a time, all on one thread: the forms and their message queue belong to it.
[assembly: CollectionBehavior(DisableTestParallelization = true, MaxParallelThreads = 1)]

namespace RalbeRix.Tests
{
    /// <summary>
    /// The program as an operator starts it: the broker stand-in in-process on a loopback port with
    /// fresh data, the settings in a new folder, the real UI connector in tester mode, AppLogic.StartUp.
    /// </summary>
    public sealed class Terminal : IDisposable
    {
        /// <summary>A free loopback port, taken once per test run.</summary>
        public static readonly int Port = FreePort();

        static int FreePort()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
        public static string ServerURL { get { return "tcp://localhost:" + Port + "/"; } }

        public Settings Settings { get; private set; }
        public UIConnector UI { get; private set; }
        public MainForm Form { get { return UI.MainForm; } }
        public ServiceBroker.Broker Broker { get; private set; }

        public static Settings NewSettings(Action<Settings> configure = null)
        {
            var settings = new Settings(Path.Combine(Path.GetTempPath(), "ralberix-" + Guid.NewGuid().ToString("N")));
            settings.Configuration.ServerURL = ServerURL;
            settings.Configuration.Database = "PLANT01";
            settings.Configuration.TesterMode = true;
            if (configure != null) configure(settings);
            return settings;
        }

        /// <summary>Starts the broker and the program (on the settings given, else new ones); with a login ID, logs that employee in.</summary>
        public static Terminal Start(string login = null, Action<Settings> configure = null, Settings settings = null)
        {
            var t = new Terminal();
            t.Broker = ServiceBroker.Broker.Start(Port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"));
            t.Settings = settings ?? NewSettings(configure);
            t.UI = new UIConnector(t.Settings);
            AppLogic.StartUp(t.UI);
            Application.DoEvents();
            t.Click(t.Current<Screens.SplashScreen>(), "OnSplashTimerTick");
            if (login != null)
            {
                t.Type(t.Current<Screens.LoginScreen>(), "TextEmployeeID", login);
                t.Click(t.Form.CurrentScreen, "ButtonLogin_Click");
            }
            return t;
        }

        /// <summary>The screen on top, which must be of the type asked for.</summary>
        public T Current<T>() where T : ScreenBase
        {
            Application.DoEvents();
            Assert.IsType<T>(Form.CurrentScreen);
            return (T)Form.CurrentScreen;
        }

        /// <summary>A control (or other field) of a screen, by its name.</summary>
        public static T Get<T>(object screen, string name)
        {
            for (Type type = screen.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(screen);
                var property = type.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (property != null) return (T)property.GetValue(screen, null);
            }
            throw new MissingMemberException(screen.GetType().Name, name);
        }

        /// <summary>Runs a handler of a screen as its control raises it (sender and empty arguments).</summary>
        public void Click(object screen, string handler)
        {
            var method = screen.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) throw new MissingMethodException(screen.GetType().Name, handler);
            var parameters = method.GetParameters();
            object[] args = parameters.Length == 0 ? new object[0] : new object[] { screen,
                parameters[1].ParameterType == typeof(System.ComponentModel.CancelEventArgs) ? new System.ComponentModel.CancelEventArgs() : (object)EventArgs.Empty };
            method.Invoke(screen, args);
            Application.DoEvents();
        }

        /// <summary>Types a text into a labelled text box and leaves it, as a scan does.</summary>
        public void Type(object screen, string field, string text)
        {
            var box = Get<QualeTro.Controls.BxLabelledTextBox>(screen, field);
            box.Text = text;
            Click(screen, field + "_TextBoxValidating");
        }

        /// <summary>
        /// Types a text into a labelled text box and leaves it as the box does: the text parsed into
        /// its value (numbers, dates), then its TextBoxValidating handlers and the screen's
        /// "field_Validating" handler where it has one.
        /// </summary>
        public void Enter(object screen, string field, string text)
        {
            var box = Get<QualeTro.Controls.BxLabelledTextBox>(screen, field);
            box.Text = text;
            typeof(QualeTro.Controls.BxLabelledTextBox).GetMethod("InnerTextBox_Validating", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { box, new System.ComponentModel.CancelEventArgs() });
            var leave = screen.GetType().GetMethod(field + "_Validating", BindingFlags.Instance | BindingFlags.NonPublic);
            if (leave != null) Click(screen, leave.Name);
            Application.DoEvents();
        }

        /// <summary>A window message to a control, as the message loop dispatches it.</summary>
        public static void Send(Control control, int msg, int wParam, int lParam)
        {
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { Message.Create(control.Handle, msg, (IntPtr)wParam, (IntPtr)lParam) });
            Application.DoEvents();
        }

        /// <summary>A left mouse click on a control at a point of it; with twice, a double-click.</summary>
        public static void Press(Control control, int x = 5, int y = 5, bool twice = false)
        {
            foreach (int msg in twice ? new[] { 0x201, 0x202, 0x203, 0x202 } : new[] { 0x201, 0x202 })
                Send(control, msg, msg == 0x202 ? 0 : 1, (y << 16) | x);
        }

        /// <summary>A key pressed (or released) in a control: command keys first, as the message loop does.</summary>
        public static void Key(Control control, Keys key, bool release = false)
        {
            var m = Message.Create(control.Handle, release ? 0x101 : 0x100, (IntPtr)(int)key, IntPtr.Zero);
            if (release || !control.PreProcessMessage(ref m)) Send(control, m.Msg, (int)key, 0);
            Application.DoEvents();
        }

        /// <summary>Runs act; each modal dialog it opens is handed to answer from a timer inside the dialog's loop.</summary>
        public static void Answering(Action act, Action<Form> answer)
        {
            var seen = Application.OpenForms.Cast<Form>().ToList(); // only the dialogs act opens
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !seen.Contains(f));
                    if (dialog != null) { seen.Add(dialog); answer(dialog); }
                };
                timer.Start();
                act();
            }
        }

        /// <summary>The newest message the program logged (status bar and log).</summary>
        public string LastMessage
        {
            get { var items = Form.Logger.LogItems; return items.Count == 0 ? null : items[0].Text; } // newest first
        }

        public void Dispose()
        {
            if (Form != null)
            {
                // MainTimer is not among the form's components: left running, it would time out this
                // program's last screen during a later test, through that test's AppLogic.Me.
                var mainTimer = Get<Timer>(Form, "MainTimer");
                if (mainTimer != null) mainTimer.Dispose();
                Form.Close();
            }
            Application.DoEvents();
            if (Broker != null) Broker.Stop();
        }
    }
}
