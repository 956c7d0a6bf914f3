using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using BLServicesBaseInterfaces;
using BXMWData;
using BXMWServices;
using NorreRio;
using NorreRio.Screens;
using QualeTro.Controls;
using QualeTro.UI;
using RalbeRix.Screens;

namespace RalbeRix
{
    /// <summary>
    /// The program's UI connector: creates the screens on MainForm, shows the messages and reaches
    /// the Service Broker over TCP remoting, all from the program's settings.
    /// </summary>
    public class UIConnector : UIConnectorBase, IUIConnector, IMessageBoxParent
    {
        #region Internal fields
        private static readonly object myChannelLock = new object();
        private readonly Settings mySettings;
        // Actions of the open message boxes, by box Id, run on the answer.
        private readonly Dictionary<string, Action> myMessageBoxActions = new Dictionary<string, Action>();
        #endregion

        #region Constructors, destructors
        public UIConnector(Settings settings)
            : base(settings.Configuration.TesterMode, settings.Configuration.CustomizationAssist, settings.Configuration.DesktopMode,
                   GetLayoutSize(settings.Configuration.DefaultFontSize), settings.ScreenPosition, settings.ScreenPositionNormal,
                   settings.Maximized, settings.SaveScreenPosition, settings.Configuration.CompanyLogo)
        {
            mySettings = settings;
            SimpleWorkTimeMode = settings.SimpleWorkTimeMode;
        }

        /// <summary>
        /// The stored LayoutSize name; an empty or unknown one gives Normal, as in FormConfiguration.
        /// </summary>
        private static LayoutSize GetLayoutSize(string name)
        {
            LayoutSize layoutSize;
            return Enum.TryParse(name, out layoutSize) ? layoutSize : LayoutSize.Normal;
        }
        #endregion

        #region UI startup properties
        public override string DataFolder { get { return mySettings.DataFolder; } }
        /// <summary>
        /// The assembly version "1.0.*": build counts days since 2000-01-01 and revision two-second
        /// steps since midnight, as MainForm decodes them.
        /// </summary>
        public override Version ClientVersion { get { return typeof(UIConnector).Assembly.GetName().Version; } }
        protected override Type LanguageType { get { return typeof(ElmeBex.L); } }
        protected override string UILanguage { get { return mySettings.Configuration.Language; } }
        public override Bitmap ProductLogo { get { return Properties.Resources.MobileWorker; } }
        public bool DemoMode { get; set; }
        public bool SimpleWorkTimeMode { get; set; }
        #endregion

        #region Screens
        /// <summary>
        /// Pushes the screen. A chooser gives the covered screen back the field it was opened from,
        /// so a button's hot key there validates the picked value.
        /// </summary>
        private T Register<T>(T screen, bool isChooser = false) where T : ScreenBase
        {
            ScreenBase covered = MainForm.CurrentScreen;
            MainForm.RegisterScreen(screen, isChooser && covered != null ? covered.ActiveControl : null);
            return screen;
        }

        public IByProductsScreen NewByProductsScreen() { return Register(new ByProductsScreen()); }
        public IJobConfirmationScreen NewJobConfirmationScreen() { return Register(new JobConfirmationScreen()); }
        public ILoginScreen NewLoginScreen() { return Register(new LoginScreen()); }
        public IMaterialBatchNumberPickerScreen NewMaterialBatchNumberPickerScreen() { return Register(new MaterialBatchNumberPickerScreen()); }
        public IMaterialSerialNumberPickerScreen NewMaterialSerialNumberPickerScreen() { return Register(new MaterialSerialNumberPickerScreen()); }
        public IMaterialsScreen NewMaterialsScreen() { return Register(new MaterialsScreen()); }
        public IProductBatchNumbersScreen NewProductBatchNumbersScreen() { return Register(new ProductBatchNumbersScreen()); }
        public IProductSerialNumbersScreen NewProductSerialNumbersScreen() { return Register(new ProductSerialNumbersScreen()); }
        public IRunningJobsScreen NewRunningJobsScreen() { return Register(new RunningJobsScreen()); }
        public ISplashScreen NewSplashScreen() { return Register(new SplashScreen()); }
        public IStartJobScreen NewStartJobScreen() { return Register(new StartJobScreen()); }
        public IStopJobScreen NewStopJobScreen() { return Register(new StopJobScreen()); }
        public IMaterialPickerScreen NewMaterialPickerScreen() { return Register(new MaterialPickerScreen()); }
        public IBookHoursScreen NewBookHoursScreen() { return Register(new BookHoursScreen()); }
        public IStartBookScreen NewStartBookScreen() { return Register(new StartBookScreen()); }

        /// <summary>
        /// The screen looks the operation code up when it is activated.
        /// </summary>
        public IStartJobScreen NewStartJobScreen(string resourceID)
        {
            return Register(new StartJobScreen() { ScannedResourceID = resourceID });
        }

        public IMessageBoxScreen NewMessageBoxScreen(IMessageBoxParent parentScreen, MessageType messageType, string message, string button1TextID, string button2TextID, string button3TextID, string msgBoxID)
        {
            MessageBoxScreen screen = new MessageBoxScreen();
            screen.SetupEvent(parentScreen, messageType, message, button1TextID, button2TextID, button3TextID, msgBoxID);
            return Register(screen);
        }

        public IResourcePickerScreen NewResourcePickerScreen(IChooserParent parentScreen, ProductionOrderResource selectedResource, string filterString)
        {
            ResourcePickerScreen screen = new ResourcePickerScreen();
            screen.SetupEvent(parentScreen, selectedResource, filterString);
            return Register(screen, true);
        }

        public ISimpleChooserScreen NewSimpleChooserScreen(IChooserParent parentScreen, IList dataSource, object focusedItem, SimpleChooserKind kind, string id)
        {
            SimpleChooserScreen screen = new SimpleChooserScreen();
            screen.SetupEvent(parentScreen, dataSource, focusedItem, kind, id);
            return Register(screen, true);
        }
        #endregion

        #region Message boxes with an action
        public void ShowInformationMessageBox(string message, Action innerDelegate) { ShowMessageBoxScreen(MessageType.Info, message, "OK", null, innerDelegate); }
        public void ShowErrorMessageBox(string message, Action innerDelegate) { ShowMessageBoxScreen(MessageType.Error, message, "OK", null, innerDelegate); }
        public void ShowWarningMessageBox(string message, Action innerDelegate) { ShowMessageBoxScreen(MessageType.Warning, message, "OK", null, innerDelegate); }
        public void ShowYesNoMessageBox(string message, Action innerDelegate) { ShowMessageBoxScreen(MessageType.Question, message, "Yes", "No", innerDelegate); }

        /// <summary>
        /// Shows the box as a screen; the answer comes back through SetMessageBoxAnswer.
        /// </summary>
        private void ShowMessageBoxScreen(MessageType messageType, string message, string button1TextID, string button2TextID, Action innerDelegate)
        {
            string id = Guid.NewGuid().ToString("N");
            myMessageBoxActions[id] = innerDelegate;
            NewMessageBoxScreen(this, messageType, message, button1TextID, button2TextID, null, id);
        }

        /// <summary>
        /// Button 1 (OK or Yes) runs the box's action once; No drops it.
        /// </summary>
        public void SetMessageBoxAnswer(int button, string msgBoxID)
        {
            Action action;
            if (!myMessageBoxActions.TryGetValue(msgBoxID, out action)) return;
            myMessageBoxActions.Remove(msgBoxID);
            if (button == 1 && action != null) action();
        }
        #endregion

        #region Server
        public BLServerConfiguration GetBLServerConfiguration()
        {
            FormConfiguration.ClientConfiguration configuration = mySettings.Configuration;
            return GetBLServerConfiguration(configuration.ServerURL, configuration.Database, configuration.DefaultUserID, configuration.Password, configuration.Language);
        }

        /// <summary>
        /// The broker publishes one IMWServices object per database at the server address.
        /// </summary>
        public IMWServices GetOnlineServerServices(Uri serverURL, string accessToken, string serviceContext, string contextUser, string contextPassword, string language)
        {
            RegisterClientChannel();
            return (IMWServices)Activator.GetObject(typeof(IMWServices), new Uri(serverURL, serviceContext).ToString());
        }

        /// <summary>
        /// One TCP channel per process, named "tcp": a client channel with binary formatting, unless
        /// one (such as an in-process broker's, or the client library's) is already registered.
        /// </summary>
        private static void RegisterClientChannel()
        {
            lock (myChannelLock)
            {
                if (ChannelServices.GetChannel("tcp") == null)
                    ChannelServices.RegisterChannel(new TcpClientChannel("tcp", new BinaryClientFormatterSinkProvider()), false);
            }
        }

        public void SetServerNotification(IBLServerNotification serverNotification)
        {
            MainForm.RegisterServerNotification(serverNotification);
        }
        #endregion
    }
}
