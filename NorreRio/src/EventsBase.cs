/*
 * Screen event handlers run their customization through state held on AppLogic.Me. The constructor
 * copies the idle and screen timeouts from the shared configuration. OnLoad registers the screen
 * and its page info in AppLogic's CustomScreens and CustomPageInfo dictionaries, keyed by screen
 * ID. Customization_Event, the data repeater event and GetRequestForExtraUserQuery look up those
 * entries and pass them to CustomizationManager. OnLoad therefore has to run before these calls;
 * until then a screen counts as uncustomized. AppLogic.Connect replaces both dictionaries, so a
 * reconnect drops every registration.
 */
using System;
using System.Collections.Generic;
using BXMWData;
using NorreRio.Screens;
using AppLogicBaseCustomization;

namespace NorreRio
{
    /// <summary>
    /// Base for all screen event handlers: applies the configured timeouts, registers page
    /// customization, and routes customization events.
    /// </summary>
    public class EventsBase : IMScreenCustomizationEvents
    {
        /// <summary>
        /// Set by the constructor and set to null again by OnUnload.
        /// </summary>
        public IBXMWScreenBase Screen { get; private set; }
        #region Construction
        /// <summary>
        /// Construction errors go to the UI handler instead of propagating.
        /// </summary>
        public EventsBase(IBXMWScreenBase screen)
        {
            try
            {
                // Assigned first, so Screen stays set even when applying the timeouts throws and
                // the error is handled below.
                this.Screen = screen;
                // TimeOutEnabled is virtual and is read here in the base constructor, so a
                // subclass override runs before the subclass's own constructor body and must not
                // rely on its fields.
                if (TimeOutEnabled)
                {
                    // Each read of AL.Configuration can trigger a refetch once the 20-second
                    // interval has passed, so the two timeouts may come from different
                    // configuration instances.
                    Screen.IdleTimeoutInSeconds = AL.Configuration.GlobalIdleTimeout;
                    Screen.ScreenTimeoutInSeconds = AL.Configuration.GlobalScreenTimeout;
                }
                else
                {
                    Screen.IdleTimeoutInSeconds = 0;
                    Screen.ScreenTimeoutInSeconds = 0;
                }
            }
            catch (Exception ex)
            {
                this.HandleException(ex);
            }
        }
        public virtual void OnLoad()
        {
            // While customization is enabled the screen must implement
            // IMScreenCustomizationServices, because the direct cast for the ID throws otherwise.
            // The second argument uses "as" and cannot throw.
            if (CustomizationEnabled)
                SetupCustomizationForPage(((IMScreenCustomizationServices)Screen).Id, Screen as IMScreenCustomizationServices);
        }
        public virtual void OnUnload()
        {
            // After unload Screen is null, so later events that use it will fail.
            Screen = null;
        }
        public virtual void OnTimeOut()
        {
            // AppLogic.TimeOut shows the expiry message, clears the employee and returns to the
            // login screen, and it handles its own errors.
            AL.TimeOut();
        }
        #endregion
        #region Properties
        /// <summary>
        /// These accessors read AppLogic.Me on every access rather than caching it, so they always
        /// see the instance that StartUp last assigned.
        /// </summary>
        protected AppLogic AL { get { return AppLogic.Me; } }
        protected IUIConnector UI { get { return AppLogic.Me.UIConnector; } }
        protected BLServicesBaseInterfaces.BLRequestContext BLRequestCtx { get { return AppLogic.Me.BLRequestCtx; } }
        #endregion
        #region Basic
        protected void HandleException(Exception ex)
        {
            this.UI.HandleException(ex);
        }
        protected void ShowInformationMessage(string messageID, params object[] args)
        {
            // messageID is a translation key, and args are handed to TranslateText for formatting.
            // The Translated variants below show their text as it is.
            this.UI.ShowInformationMessage(UI.TranslateText(messageID, args));
        }
        protected void ShowErrorMessage(string messageID, params object[] args)
        {
            this.UI.ShowErrorMessage(UI.TranslateText(messageID, args));
        }
        protected void ShowWarningMessage(string messageID, params object[] args)
        {
            this.UI.ShowWarningMessage(UI.TranslateText(messageID, args));
        }
        protected void ShowInformationMessageTranslated(string message)
        {
            this.UI.ShowInformationMessage(message);
        }
        protected void ShowErrorMessageTranslated(string message)
        {
            this.UI.ShowErrorMessage(message);
        }
        protected void ShowWarningMessageTranslated(string message)
        {
            this.UI.ShowWarningMessage(message);
        }
        protected virtual bool TimeOutEnabled { get { return true; } }
        /// <summary>
        /// Always active, in every build. For example, Assert(qty &gt; 0, "qty") with qty 0 throws
        /// an Exception whose message is "Assert error: qty".
        /// </summary>
        public void Assert(bool condition, string message)
        {
            if (!condition)
                throw new Exception("Assert error: " + message);
        }
        #endregion
        #region ICustomScreenEvents Members
        /// <summary>
        /// Read only by OnLoad. An override returning false means the screen is never registered,
        /// so Customization_Event returns true without calling the manager.
        /// </summary>
        protected virtual bool CustomizationEnabled { get { return true; } }
        private Dictionary<string, object> myProtectedFields;
        public Dictionary<string, object> ProtectedFields
        {
            get
            {
                return myProtectedFields;
            }
            set
            {
                myProtectedFields = value;
            }
        }
        protected void SetupCustomizationForPage(string screenID, IMScreenCustomizationServices screen)
        {
            // Stays null when Connect failed before creating the manager. In that case nothing is
            // set up and the screen is not registered.
            if (AL.CustomizationManager != null)
            {
                PageCustomizationInfo customizationInfo = AL.CustomizationManager.GetCustomizationForPage(screenID);
                screen.SetupCustomization(customizationInfo, this);
                // A null ID gets customization applied but is not registered, so
                // Customization_Event treats it as uncustomized.
                if (screenID != null)
                {
                    // Replaces the previous registration, so a reloaded screen with the same ID
                    // keeps only its latest instance.
                    if (AL.CustomScreens.ContainsKey(screenID)) AL.CustomScreens.Remove(screenID);
                    if (AL.CustomPageInfo.ContainsKey(screenID)) AL.CustomPageInfo.Remove(screenID);
                    // The entries are removed just above, so Add cannot throw on a duplicate key.
                    AL.CustomScreens.Add(screenID, screen);
                    AL.CustomPageInfo.Add(screenID, customizationInfo);
                }
            }
        }
        protected BxServiceCommon.Data.UserQueryRequest GetRequestForExtraUserQuery(string queryName)
        {
            // Throws if the current screen was never registered in CustomPageInfo.
            return AL.CustomizationManager.GetCustomizationRequest(AL.CustomPageInfo[((IMScreenCustomizationServices)Screen).Id], Screen, this, queryName);
        }
        public Dictionary<string, object> Customization_GetALObjectValues(string screenID)
        {
            // Values are gathered from both AppLogic and this handler, for example AppLogic
            // properties such as CurrentJob that carry CustomExposedProperty.
            return AL.CustomizationManager.GetALObjectValuesByAttributes(new object[] { AL, this }, screenID);
        }
        /// <summary>
        /// Returns whether the caller should continue. Unregistered screens and a null result
        /// continue.
        /// </summary>
        public bool Customization_Event(string screenID, string eventName, IMScreenCustomizationServices targetScreen, Action innerDelegate = null)
        {
            // A null screenID makes ContainsKey throw ArgumentNullException, so it does not fall
            // through to the uncustomized branch.
            if (AL.CustomScreens.ContainsKey(screenID))
            {
                System.Diagnostics.Debug.WriteLine(screenID + "_" + eventName);
                // The manager gets the registered screen instance, which can differ from
                // targetScreen.
                CustomizationEventResult result = AL.CustomizationManager.HandleCustomizationEvent(AL.CustomPageInfo[screenID], eventName, AL.CustomScreens[screenID], this, targetScreen);
                if (result == null) return true;
                else if (innerDelegate == null)
                {
                    // Without a delegate, Error and ErrorMessageBox stop the caller,
                    // YesNoMessageBox returns the user's answer, and every other result lets the
                    // caller continue.
                    switch (result.ResultType)
                    {
                        case CustomizationEventResultType.Error: UI.ShowErrorMessage(result.Message); return false;
                        case CustomizationEventResultType.NoMessage: return true;
                        case CustomizationEventResultType.Information: UI.ShowInformationMessage(result.Message); return true;
                        case CustomizationEventResultType.InformationMessageBox: UI.ShowInformationMessageBox(result.Message); return true;
                        case CustomizationEventResultType.WarningMessageBox: UI.ShowWarningMessageBox(result.Message); return true;
                        case CustomizationEventResultType.Warning: UI.ShowWarningMessage(result.Message); return true;
                        // For example, answering No returns false, so the caller skips its action.
                        case CustomizationEventResultType.YesNoMessageBox: return UI.ShowYesNoMessageBox(result.Message);
                        case CustomizationEventResultType.ErrorMessageBox: UI.ShowErrorMessageBox(result.Message); return false;
                        default: return true;
                    }
                }
                else
                {
                    // With a delegate, message boxes return false and run innerDelegate themselves
                    // instead of the caller continuing, so the action is not run twice. An error box
                    // runs nothing, as the error stops the action.
                    switch (result.ResultType)
                    {
                        case CustomizationEventResultType.Error: UI.ShowErrorMessage(result.Message); return false;
                        case CustomizationEventResultType.NoMessage: return true;
                        case CustomizationEventResultType.Information: UI.ShowInformationMessage(result.Message); return true;
                        case CustomizationEventResultType.InformationMessageBox: UI.ShowInformationMessageBox(result.Message, innerDelegate); return false;
                        case CustomizationEventResultType.WarningMessageBox: UI.ShowWarningMessageBox(result.Message, innerDelegate); return false;
                        case CustomizationEventResultType.Warning: UI.ShowWarningMessage(result.Message); return true;
                        case CustomizationEventResultType.YesNoMessageBox: UI.ShowYesNoMessageBox(result.Message, innerDelegate); return false;
                        // No continuation is passed, so closing the error box never resumes the
                        // action.
                        case CustomizationEventResultType.ErrorMessageBox: UI.ShowErrorMessageBox(result.Message, null); return false;
                        default: return true;
                    }
                }
            }
            else return true;
        }
        /// <summary>
        /// Returns null for screens without registered customization.
        /// </summary>
        public List<string> Customization_InternalDataRepeaterEvent(string screenID, string eventName)
        {
            // Same lookup rule as Customization_Event. Callers must handle the null returned for
            // unregistered screens.
            if (AL.CustomScreens.ContainsKey(screenID))
            {
                System.Diagnostics.Debug.WriteLine(screenID + "_" + eventName);
                return AL.CustomizationManager.HandleDataRepeaterInternalCustomizationEvent(AL.CustomPageInfo[screenID], eventName, AL.CustomScreens[screenID], this);
            }
            else return null;
        }
        #endregion
    }
}
