using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using AppLogicBaseCustomization;
using AppLogicBaseInterfaces;
using BxServiceCommon.Data;
using QualeTro.Controls;
using QualeTro.Utilities;

namespace QualeTro.UI
{
    /// <summary>
    /// Base of every screen that MainForm keeps on its screen stack (MainForm.RegisterScreen pushes,
    /// GoBackToScreen and Close pop). MainForm calls the On... hooks and the CustomEvent_... raisers
    /// in that order; subclasses override the hooks. The screen also carries its customization: the
    /// events object that SetupCustomization wires to its controls, its custom fields and their
    /// values.
    /// </summary>
    public class ScreenBase : UserControl, IMScreenCustomizationServices, IMScreenServices
    {
        #region custom event names

        // A screen's user query for an event is named UserQueryPrefix + "_" + the event name, for
        // example "StopJobScreen_Load" or "StopJobScreen_ButtonOK_click".
        public const string EVENT_LOAD = "Load";
        public const string EVENT_ACTIVATE = "Activate";
        public const string EVENT_REACTIVATE = "ReActivate";
        public const string EVENT_SUSPEND = "Suspend";
        public const string EVENT_EXTRA_SCREEN = "ExtraScreen";

        #endregion

        #region fields and properties

        private string myCaption;
        private List<IHotkeyOwner> myHotKeyControls;
        private IMScreenCustomizationEvents myCustomizationEvents;
        protected List<string> myCustomEvents;

        /// <summary>
        /// The screen label; the text set is translated.
        /// </summary>
        [DefaultValue(null), Category("Bx")]
        public string Caption
        {
            get { return myCaption; }
            set { myCaption = ControlDefaults.GetTranslatedText(value); }
        }

        /// <summary>
        /// The controls MainForm asks, in turn, whether a pressed key is theirs. Unless a list is set,
        /// these are all IHotkeyOwner controls of the screen at the time of asking.
        /// </summary>
        [Browsable(false)]
        public List<IHotkeyOwner> HotKeyControls
        {
            get { return myHotKeyControls ?? GetControlsRecursive(Controls).OfType<IHotkeyOwner>().ToList(); }
            set { myHotKeyControls = value; }
        }

        /// <summary>
        /// Seconds without input, and seconds on the screen, before OnTimeOut; 0 means never.
        /// </summary>
        [DefaultValue(0), Category("Bx")]
        public int IdleTimeoutInSeconds { get; set; }
        [DefaultValue(0), Category("Bx")]
        public int ScreenTimeoutInSeconds { get; set; }

        /// <summary>
        /// Enables MainForm's extra data button, which opens the CustomExternalDataScreen.
        /// </summary>
        [Browsable(false)]
        public bool HasExternalData { get; set; }

        /// <summary>
        /// Shows MainForm's customize button, which opens the customization debug dialog.
        /// </summary>
        [Browsable(false)]
        public virtual bool IsCustomizable { get { return MainForm.CustomizationDebugMode; } }

        [DefaultValue(null), Category("Bx")]
        public Control FocusedControlOnActivate { get; set; }
        [Browsable(false)]
        public Control FocusedControlOnReactivate { get; set; }

        /// <summary>
        /// Set by OnInitialize when MainForm registers the screen.
        /// </summary>
        [Browsable(false)]
        public MainForm MainForm { get; set; }

        /// <summary>
        /// Clicked by Enter unless the focused control uses Enter itself.
        /// </summary>
        [DefaultValue(null), Category("Bx")]
        public BxButton AcceptButton { get; set; }

        [DefaultValue(typeof(ScreenMode), "Normal"), Category("Bx")]
        public ScreenMode ScreenMode { get; set; }
        [DefaultValue(typeof(ScreenState), "Normal"), Category("Bx")]
        public ScreenState ScreenState { get; set; }

        /// <summary>
        /// Values of the custom fields edited on the extra data screen, keyed by field name.
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, object> ExternalScreenFields { get; set; }

        [Browsable(false)]
        public PageCustomizationInfo PageCustomizationInfo { get; set; }

        /// <summary>
        /// The controls AddCustomField created, with their fields.
        /// </summary>
        protected Dictionary<Control, CustomScreenField> CustomFields { get; set; }

        /// <summary>
        /// The screen ID that customization knows the screen by: by default the class name.
        /// </summary>
        [Browsable(false)]
        public virtual string Id { get { return GetType().Name; } }

        protected string UserQueryPrefix { get { return Id; } }

        #endregion

        /// <summary>
        /// The size and font the screens were designed for: their buttons sit at y 430 of 500, and
        /// the screens that scale by font measure Tahoma 20 pt (15 x 33).
        /// </summary>
        public ScreenBase()
        {
            Size = new System.Drawing.Size(800, 500);
            Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
        }

        #region life cycle, called by MainForm

        public virtual void OnInitialize(MainForm mainForm)
        {
            MainForm = mainForm;
        }

        public virtual void OnScreenLoad() { }
        public virtual void OnScreenUnload() { }
        public virtual void OnSystemActivate() { }
        public virtual void OnScreenActivate() { }
        public virtual void OnScreenDeactivate() { }
        public virtual void OnTimeOut() { }

        public void PerformLayoutChange(Control.ControlCollection controls)
        {
            ControlDefaults.PerformLayoutChangeOnControlCollection(controls);
            // The texts that the controls inherit take the layout's font too. The screen has been
            // scaled already, so a screen that scales by font must not do so again.
            AutoScaleMode = AutoScaleMode.None;
            Font = ControlDefaults.GetDefaultFont(this);
        }

        /// <summary>
        /// Takes the screen off MainForm's stack, which unloads and disposes it. Only the top screen
        /// can close.
        /// </summary>
        public void Close()
        {
            if (MainForm != null && MainForm.CurrentScreen == this)
                MainForm.DeRegisterScreen();
        }

        public void SetEmployeeName(string employeeName)
        {
            if (MainForm != null)
                MainForm.SetEmployeeName(employeeName);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Text boxes and check boxes move on with Enter, and a focused button clicks itself.
            if (keyData == Keys.Enter && AcceptButton != null && AcceptButton.Enabled && AcceptButton.Visible
                && !(ActiveControl is BxButton || ActiveControl is BxLabelledTextBox || ActiveControl is BxLabelledCheckBox || ActiveControl is TextBoxBase))
            {
                AcceptButton.PerformClick();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        #endregion

        #region customization

        /// <summary>
        /// Wires the screen to its customization: every ICustomControlEvent control raises its events
        /// through the events object, every list gets its internal data handler, its sorting methods
        /// and, when custom fields are bound to it, its extra screen. A null info leaves the screen
        /// uncustomized; a null events object wires no events.
        /// </summary>
        public void SetupCustomization(PageCustomizationInfo info, IMScreenCustomizationEvents events)
        {
            PageCustomizationInfo = info;
            myCustomizationEvents = info == null ? null : events;
            if (info == null) return;

            var fields = info.CustomFields ?? new List<CustomScreenField>();
            var sortingMethods = info.SortingMethods ?? new List<CustomSortingMethod>();
            CustomEventHandlerDelegate handler = (sender, eventName, targetScreen) => events.Customization_Event(Id, eventName, targetScreen);
            foreach (var control in GetControlsRecursive(Controls))
            {
                if (control is ICustomControlEvent && events != null)
                    ((ICustomControlEvent)control).CustomEventHandler = handler;
                var repeater = control as BxDataRepeater;
                if (repeater != null)
                {
                    if (events != null)
                        repeater.CustomInternalDataEventHandler = (sender, eventName) => events.Customization_InternalDataRepeaterEvent(Id, eventName);
                    repeater.HasCustomExternalScreen = fields.Any(f => f.DataRepeater == repeater.Name);
                    var methods = sortingMethods.Where(m => m.DataRepeater == repeater.Name).ToList();
                    if (methods.Count > 0)
                        repeater.Customization_SetupSortingMethods(methods);
                }
            }
            HasExternalData = fields.Any(f => f.Visible && string.IsNullOrEmpty(f.DataRepeater));
        }

        /// <summary>
        /// Fills myCustomEvents with the names of every user query the screen can run.
        /// </summary>
        public virtual void SetupCustomEvents()
        {
            var events = new List<string> { EVENT_LOAD, EVENT_ACTIVATE, EVENT_REACTIVATE, EVENT_SUSPEND, EVENT_EXTRA_SCREEN };
            foreach (var control in GetControlsRecursive(Controls))
            {
                if (control is ICustomControlEvent)
                    events.AddRange(((ICustomControlEvent)control).ListCustomEvents());
                if (control is BxDataRepeater)
                    events.Add(control.Name + BxDataRepeater.EVENTSUFFIX_INTERNAL_DATA_LOAD);
            }
            myCustomEvents = events.Select(e => UserQueryPrefix + "_" + e).ToList();
        }

        /// <summary>
        /// Returns whether the caller should go on. Without customization it always should.
        /// </summary>
        private bool RaiseCustomEvent(string eventName, IMScreenCustomizationServices targetScreen)
        {
            return myCustomizationEvents == null || myCustomizationEvents.Customization_Event(Id, eventName, targetScreen);
        }

        public void CustomEvent_Load() { RaiseCustomEvent(EVENT_LOAD, this); }
        public void CustomEvent_Activate() { RaiseCustomEvent(EVENT_ACTIVATE, this); }
        public void CustomEvent_ReActivate() { RaiseCustomEvent(EVENT_REACTIVATE, this); }
        public void CustomEvent_Suspend() { RaiseCustomEvent(EVENT_SUSPEND, this); }
        public void CustomEvent_ExtraScreen(IMScreenCustomizationServices extraScreen) { RaiseCustomEvent(EVENT_EXTRA_SCREEN, extraScreen); }

        /// <summary>
        /// The value of the field control named so (a control name or a custom field name), or null.
        /// </summary>
        public object Customization_GetFieldValue(string name)
        {
            var field = GetControlsRecursive(Controls).OfType<ICustomControlField>().FirstOrDefault(f => f.CustomFieldName == name);
            return field == null ? null : field.CustomValue;
        }

        /// <summary>
        /// Every field value of the screen keyed by control name, a list's columns as
        /// "ListName.Field", and the values of the extra data screen keyed by custom field name.
        /// </summary>
        public Dictionary<string, object> Customization_GetFieldValues()
        {
            var values = new Dictionary<string, object>();
            foreach (var field in GetControlsRecursive(Controls).OfType<ICustomControlField>())
            {
                var columns = field.CustomValue as Dictionary<string, List<object>>;
                if (columns != null)
                    foreach (var column in columns) values[column.Key] = column.Value;
                else if (!string.IsNullOrEmpty(field.CustomFieldName))
                    values[field.CustomFieldName] = field.CustomValue;
            }
            if (ExternalScreenFields != null)
                foreach (var field in ExternalScreenFields) values[field.Key] = field.Value;
            return values;
        }

        /// <summary>
        /// Adds an input for a custom field at the given Y of parent (a check box for a bool
        /// default, else a text box typed by the default value) and returns the Y below it.
        /// </summary>
        protected int AddCustomField(Control parent, int top, CustomScreenField field, bool readOnly)
        {
            Control control;
            if (field.DefaultValue is bool)
            {
                var checkBox = new BxLabelledCheckBox { IsCustomControl = true, Value = (bool)field.DefaultValue, Enabled = !readOnly };
                checkBox.Name = field.FieldName;
                checkBox.Caption = field.FieldName;
                control = checkBox;
            }
            else
            {
                var value = field.DefaultValue;
                var textBox = new BxLabelledTextBox { IsCustomControl = true, ReadOnly = readOnly };
                textBox.ValueType = value is decimal || value is double ? Types.Value : value is int ? Types.Integer
                    : value is DateTime ? Types.Date : value is TimeSpan ? Types.Time : Types.String;
                textBox.Name = field.FieldName;
                textBox.Caption = field.FieldName;
                textBox.Value = value is double ? Convert.ToDecimal(value) : value;
                control = textBox;
            }
            control.SetBounds(16, top, ControlDefaults.DefaultLabelledControlWidth, ControlDefaults.DefaultLabelledControlHeight);
            parent.Controls.Add(control);
            if (CustomFields != null)
                CustomFields.Add(control, field);
            return control.Bottom + ControlDefaults.DefaultControlMargin.Bottom;
        }

        protected IEnumerable<Control> GetControlsRecursive(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                yield return control;
                foreach (var child in GetControlsRecursive(control.Controls))
                    yield return child;
            }
        }

        /// <summary>
        /// Opens the debug dialog with the values a user query of the screen receives and the
        /// screen's events, marking those the customization has a query for.
        /// </summary>
        public void Customization_OnDebugClicked()
        {
            SetupCustomEvents();
            var values = Customization_GetFieldValues();
            var objectValues = myCustomizationEvents == null ? null : myCustomizationEvents.Customization_GetALObjectValues(Id);
            if (objectValues != null)
                foreach (var value in objectValues) values[value.Key] = value.Value;
            var customizedEvents = PageCustomizationInfo == null || PageCustomizationInfo.Events == null ? new List<string>()
                : PageCustomizationInfo.Events.Select(e => UserQueryPrefix + "_" + e).ToList();

            using (var dialog = new CustomizationDebugInfoDialog())
            {
                dialog.SetScreenID(Id);
                dialog.SetParameters(values);
                dialog.SetEvents(myCustomEvents, customizedEvents);
                dialog.ShowDialog(FindForm());
            }
        }

        #endregion
    }
}
