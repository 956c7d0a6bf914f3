/*
 * Declares the services that event handlers need from the user-interface layer: messages and
 * logging, text translation, factories for each screen, navigation back to an existing screen,
 * exception handling, server configuration and connection, and modal message boxes. The two enums
 * choose what a simple chooser lists and which booking mode is current.
 */
using BLServicesBaseInterfaces;
using NorreRio.Screens;
using BXMWData;
using BxServiceCommon.Data;
using System;
using System.Collections;
using System.Collections.Generic;

namespace NorreRio
{
    /// <summary>
    /// Values are fixed at 0 to 5. StartJobEvents passes Asset or Labor both as the kind and,
    /// through ToString, as the chooser ID.
    /// </summary>
    public enum SimpleChooserKind
    {
        Asset = 0,
        Labor = 1,
        Resource = 2,
        Warehouse = 3,
        ServerInfo = 4,
        Company = 5
    }

    /// <summary>
    /// Values are implicit, from Partial 0 to View 3. Handlers store them in
    /// AL.CurrentJobBookingMode: Start when a job starts, and Stop or Partial from the running-jobs
    /// stop and break actions.
    /// </summary>
    public enum BookingMode
    {
        Partial,
        Start,
        Stop,
        View
    }
    public interface IUIConnector
    {
        #region Public Services
        void ShowErrorMessage(string message);
        void ShowWarningMessage(string message);
        void ShowInformationMessage(string message);
        void ShowErrorMessage(string message, string details);
        void ShowWarningMessage(string message, string details);
        void ShowInformationMessage(string message, string details);

        void LogError(string text);
        void LogWarning(string text);
        void LogInformation(string text);

        /// <summary>
        /// Takes a message ID and params format arguments rather than finished text.
        /// </summary>
        string TranslateText(string messageID, params object[] args);

        Screens.IByProductsScreen                 NewByProductsScreen();        
        Screens.IJobConfirmationScreen            NewJobConfirmationScreen();        
        Screens.ILoginScreen                      NewLoginScreen();        
        Screens.IMaterialBatchNumberPickerScreen  NewMaterialBatchNumberPickerScreen();        
        Screens.IMaterialSerialNumberPickerScreen NewMaterialSerialNumberPickerScreen();        
        /// <summary>
        /// Its parameters match MessageBoxEvents.OnSetup, which hands the pressed button back to
        /// the given parent together with the ID.
        /// </summary>
        Screens.IMessageBoxScreen                 NewMessageBoxScreen(IMessageBoxParent parentScreen,  MessageType messageType, string message, string button1TextID, string button2TextID, string button3TextID, string msgBoxID);
        Screens.IMaterialsScreen                  NewMaterialsScreen();        
        Screens.IProductBatchNumbersScreen        NewProductBatchNumbersScreen();        
        Screens.IProductSerialNumbersScreen       NewProductSerialNumbersScreen();        
        Screens.IRunningJobsScreen                NewRunningJobsScreen();        
        Screens.ISplashScreen                     NewSplashScreen();        
        Screens.IStartJobScreen                   NewStartJobScreen();
        Screens.IStartJobScreen NewStartJobScreen(string resourceID);
        Screens.IStopJobScreen NewStopJobScreen();
        Screens.IMaterialPickerScreen NewMaterialPickerScreen();
        /// <summary>
        /// StartJobEvents calls this with itself as parent and an empty filter.
        /// </summary>
        Screens.IResourcePickerScreen NewResourcePickerScreen(IChooserParent parentScreen, ProductionOrderResource selectedResource, string filterString);
        Screens.IBookHoursScreen NewBookHoursScreen();
        Screens.IStartBookScreen NewStartBookScreen();
        /// <summary>
        /// Takes an untyped IList, so lists of Item and of Employee can both be passed, plus a
        /// focused item that StartJobEvents leaves null.
        /// </summary>
        ISimpleChooserScreen NewSimpleChooserScreen(IChooserParent parentScreen, IList dataSource, object focusedItem, SimpleChooserKind kind, String id);

        BLServerConfiguration GetBLServerConfiguration();
        void HandleException(System.Exception ex);
        /// <summary>
        /// Receives a screen that already exists, such as AL.LoginScreen or AL.RunningJobsScreen,
        /// rather than creating a new one.
        /// </summary>
        void GoBackToScreen(AppLogicBaseInterfaces.IMScreenServices screen);
        void ResumeUI();
        void SuspendUI();
        string GetTerminalID();

        void PassAdminInfoAndVersionsToUI(AdminInfo adminInfo, Version serverVersion, Version clientVersion);
        Version ClientVersion { get; }

        BXMWServices.IMWServices GetOnlineServerServices(Uri serverURL, string accessToken, string serviceContext, string contextUser, string contextPassword, string language);

        void ShowInformationMessageBox(string message);
        /// <summary>
        /// Each message-box kind has an overload taking an Action; the yes/no box also has a form
        /// that returns a bool.
        /// </summary>
        void ShowInformationMessageBox(string message, Action innerDelegate);
        void ShowErrorMessageBox(string message);
        void ShowErrorMessageBox(string message, Action innerDelegate);
        void ShowWarningMessageBox(string message);
        void ShowWarningMessageBox(string message, Action innerDelegate);
        bool ShowYesNoMessageBox(string message);
        void ShowYesNoMessageBox(string message, Action innerDelegate);
        void Reset();

        bool DemoMode { get; set; }
        bool SimpleWorkTimeMode { get; set; }
        bool IsCustomizationDebugMode { get; }

        void SetServerNotification(IBLServerNotification serverNotification);

        #endregion
    }
}
