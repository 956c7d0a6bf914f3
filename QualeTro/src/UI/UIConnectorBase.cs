/*
 * Builds and configures the application's MainForm and gives callers one place to report messages,
 * handle exceptions, read terminal and process identity, and start threads. The constructor
 * creates a per-instance access token and the form. Derived classes must override DataFolder,
 * ClientVersion, LanguageType and UILanguage, which throw NotImplementedException here, before
 * PassAdminInfoAndVersionsToUI shows the form. Status methods pair a short status bar text with a
 * log entry, box methods block on a modal MessageBox owned by MainForm, and HandleException picks
 * between them by exception type.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BLServicesBaseInterfaces;
using QualeTro.Controls;
using QualeTro.UI;
using BxServiceCommon.Data;
using System.Diagnostics;
using AppLogicBaseInterfaces;
using System.Threading;

namespace QualeTro.UI
{
    public class UIConnectorBase
    {
        #region Internal fields
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens; the token stays fixed for this
        /// instance and goes into every BLServerConfiguration it builds.
        /// </summary>
        private string myAccessToken = null;
        #endregion

        #region Constructors, destructors
        public UIConnectorBase(bool testMode, bool customizationDebugMode, bool desktopMode, QualeTro.Controls.LayoutSize layoutSize, System.Drawing.Rectangle screenPosition, System.Drawing.Rectangle screenPositionNormal, bool isMaximized, EventHandler<FormBase.SaveScreenPositionEventArgs> saveScreenPositionEventHandler, string companyLogoPath)
        {
            // Init Token AccessToken.
            myAccessToken = System.Guid.NewGuid().ToString("N");
            // Define main form.
            this.MainForm = new MainForm();

            IsCustomizationDebugMode = customizationDebugMode;
            MainForm.CustomizationDebugMode = customizationDebugMode;
            MainForm.TestMode = testMode;

            // Set initial position.
            if (desktopMode)
                this.MainForm.SetPositions(desktopMode, screenPositionNormal, screenPosition, isMaximized);

            this.MainForm.LayoutSize = layoutSize;
            this.MainForm.SaveScreenPosition += saveScreenPositionEventHandler;

            // ProductLogo is read through its virtual getter during construction, so a derived
            // override runs before the derived constructor's own body has run.
            this.MainForm.ProductLogo = ProductLogo;
            // The terminal ID is the machine name.
            this.MainForm.TerminalID = GetTerminalID();

            // if a specific logo is defined load it as CompanyLogo.
            if (!string.IsNullOrEmpty(companyLogoPath) && File.Exists(companyLogoPath))
            {
                // If the file cannot be loaded as an image, the error is swallowed and CompanyLogo
                // stays unset; a non-Bitmap image yields null through the as cast.
                try
                {
                    // LOAD LOGO.
                    this.MainForm.CompanyLogo = Image.FromFile(companyLogoPath) as Bitmap;
                }
                catch { }
            }

        }
        #endregion

        #region UI startup properties
        public MainForm MainForm { get; private set; }
        public virtual string DataFolder { get { throw new NotImplementedException(); } }
        public virtual Version ClientVersion { get { throw new NotImplementedException(); } }
        /// <summary>
        /// LanguageType and UILanguage are read by PassAdminInfoAndVersionsToUI, so that method
        /// throws until both are overridden.
        /// </summary>
        protected virtual Type LanguageType { get { throw new NotImplementedException(); } }
        protected virtual string UILanguage { get { throw new NotImplementedException(); } }
        public bool IsCustomizationDebugMode { get; set; }
        public string AccessToken { get { return myAccessToken; } }
        #endregion

        public void PassAdminInfoAndVersionsToUI(AdminInfo adminInfo, Version serverVersion, Version clientVersion)
        {
            // A non-empty UILanguage replaces the language carried in adminInfo before the form is
            // shown.
            if (!string.IsNullOrEmpty(UILanguage)) adminInfo.Language = UILanguage;
            this.MainForm.Show(adminInfo, LanguageType, serverVersion, clientVersion);
        }

        #region Messages

        public void ShowErrorMessage(string text)
        {
            // The single-argument overloads pass null details, so the log receives the same text
            // as the status bar.
            ShowErrorMessage(text, null);
        }

        public void ShowErrorMessage(string text, string details)
        {
            MainForm.SetStatusBarMessage(Utilities.MessageType.Error, text);
            // The status bar gets the short text, while the log gets details when given and text
            // otherwise, so a stack trace can be logged without being shown.
            this.MainForm.Log(Utilities.MessageType.Error, string.IsNullOrEmpty(details) ? text : details);
        }

        public void ShowWarningMessage(string text)
        {
            ShowWarningMessage(text, null);
        }

        public void ShowWarningMessage(string text, string details)
        {
            MainForm.SetStatusBarMessage(Utilities.MessageType.Warning, text);
            this.MainForm.Log(Utilities.MessageType.Warning, string.IsNullOrEmpty(details) ? text : details);
        }

        public void ShowInformationMessage(string text)
        {
            ShowInformationMessage(text, null);
        }

        public void ShowInformationMessage(string text, string details)
        {
            MainForm.SetStatusBarMessage(Utilities.MessageType.Information, text);
            this.MainForm.Log(Utilities.MessageType.Information, string.IsNullOrEmpty(details) ? text : details);
        }

        public string TranslateText(string messageID, params object[] args)
        {
            return ControlDefaults.GetTranslatedText(messageID, args);
        }

        public void LogError(string text)
        {
            this.MainForm.Log(Utilities.MessageType.Error, text);
        }

        public void LogWarning(string text)
        {
            this.MainForm.Log(Utilities.MessageType.Warning, text);
        }

        public void LogInformation(string text)
        {
            this.MainForm.Log(Utilities.MessageType.Information, text);
        }

        public void ShowErrorInfo(BLResponseInfo info)
        {
            // Error code and text are joined by a space both in the box and in the log; the box
            // blocks until it is dismissed.
            MessageBox.Show(MainForm, info.ErrorCode + " " + info.ErrorText, MainForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.MainForm.Log(Utilities.MessageType.Error, info.ErrorCode + " " + info.ErrorText);
        }

        public void ShowInformationMessageBox(string message)
        {
            MessageBox.Show(MainForm, message, MainForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void ShowErrorMessageBox(string message)
        {
            MessageBox.Show(MainForm, message, MainForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowWarningMessageBox(string message)
        {
            MessageBox.Show(MainForm, message, MainForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public bool ShowYesNoMessageBox(string message)
        {
            // Returns true only for Yes; closing the box counts as No.
            return MessageBox.Show(MainForm, message, MainForm.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        #endregion

        public string GetTerminalID()
        {
            // This is the set of details that define a device under MDE
            return Environment.MachineName;
        }

        public string GetProcessID()
        {
            // Current process identification on the terminal
            System.Diagnostics.Process localProcess = System.Diagnostics.Process.GetCurrentProcess();
            // Session ID and process ID joined by a colon, e.g. "1:4321".
            return string.Format("{0}:{1}", localProcess.SessionId, localProcess.Id);
        }

        public string GetProcessUser()
        {
            return Environment.UserName;
        }

        public void GoBackToScreen(IMScreenServices screen)
        {
            this.MainForm.GoBackToScreen(screen as ScreenBase);
        }

        protected BLServerConfiguration GetBLServerConfiguration(string serverURL, string database, string contextUser, string contextPassword, string language)
        {
            // Every configuration built here carries this instance's access token alongside the
            // given server, context and language values.
            return new BLServerConfiguration
                       {
                           ServerURL = serverURL,
                           AccessToken = myAccessToken,
                           ServiceContext = database,
                           ContextUser = contextUser,
                           ContextPassword = contextPassword,
                           LanguageISO = language
                       };
        }

        #region Error handling
        public void HandleException(Exception e)
        {
            // Business-rule exceptions get a message box plus a log entry; all others get a status
            // bar message with the full exception logged. With a debugger attached, either kind is
            // also written to a file and opened.
            if (e is BLRException)
            {
                var info = ((BLRException)e).ErrorInfo;
                ShowErrorInfo(info);
                if (Debugger.IsAttached)
                {
                    DisplayError(info.ErrorCode + " " + info.ErrorText);
                }
            }
            else
            {
                if (Debugger.IsAttached)
                {
                    DisplayError(e.ToString());
                }
                ShowErrorMessage(e.Message, e.ToString());
            }
        }

        private void DisplayError(string error)
        {
            // The random name loses its extension and gets ".txt" in the user's temp folder.
            string fileName = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".txt");
            // Written as UTF-16 little-endian text.
            File.WriteAllText(fileName, error, System.Text.Encoding.Unicode);
            // Notepad is started by name, and the file is not deleted afterwards.
            System.Diagnostics.Process.Start("notepad", fileName);
        }
        #endregion

        public void ResumeUI()
        {
            this.MainForm.ResumeUI();
        }

        public void SuspendUI()
        {
            this.MainForm.SuspendUI();
        }

        #region UI dialogs

        /// <summary>
        /// Method that will reset all the screens and client manager state, if there no screen or dialog is open the
        /// method will be ignored. 
        /// </summary>
        public virtual void Reset() { }

        #endregion

        /// <summary>
        /// Helper method for the UIConnector to start a thread. It is consumed in ScreenServices and DialogServices.   
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public Thread StartThread(Action action)
        {
            // A new Thread is a foreground thread by default, so the process stays alive until the
            // action returns; exceptions thrown by the action are not caught here.
            var t = new Thread(new ThreadStart(action));
            t.Start();
            return t;
        }


        public virtual Bitmap ProductLogo
        {
            get
            {
                // The base returns no logo, so MainForm.ProductLogo is null unless a derived class
                // overrides this getter.
                return null;
            }
        }
    }
}
