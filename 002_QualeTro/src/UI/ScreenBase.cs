using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTro.UI
{
    public class ScreenBase : UserControl, AppLogicBaseCustomization.IMScreenCustomizationServices, AppLogicBaseInterfaces.IMScreenServices
    {
        // life cycle, called by MainForm
        public virtual void OnInitialize(MainForm mainForm) { }
        public virtual void OnScreenLoad() { }
        public virtual void OnScreenUnload() { }
        public virtual void OnSystemActivate() { }
        public virtual void OnScreenActivate() { }
        public virtual void OnScreenDeactivate() { }
        public virtual void OnTimeOut() { }
        public void CustomEvent_Load() { }
        public void CustomEvent_Activate() { }
        public void CustomEvent_ReActivate() { }
        public void CustomEvent_Suspend() { }
        public void CustomEvent_ExtraScreen(AppLogicBaseCustomization.IMScreenCustomizationServices extraScreen) { }
        public void PerformLayoutChange(Control.ControlCollection controls) { }
        public void Customization_OnDebugClicked() { }

        // properties
        public string Caption { get; set; }
        public List<QualeTro.Controls.IHotkeyOwner> HotKeyControls { get; set; }
        public int IdleTimeoutInSeconds { get; set; }
        public int ScreenTimeoutInSeconds { get; set; }
        public bool HasExternalData { get; set; }
        public virtual bool IsCustomizable { get { return false; } }
        public Control FocusedControlOnActivate { get; set; }
        public Control FocusedControlOnReactivate { get; set; }
        public MainForm MainForm { get; set; }
        public QualeTro.Controls.BxButton AcceptButton { get; set; }
        public AppLogicBaseInterfaces.ScreenMode ScreenMode { get; set; }
        public AppLogicBaseInterfaces.ScreenState ScreenState { get; set; }
        public Dictionary<string, object> ExternalScreenFields { get; set; }
        public AppLogicBaseCustomization.PageCustomizationInfo PageCustomizationInfo { get; set; }
        protected Dictionary<Control, BxServiceCommon.Data.CustomScreenField> CustomFields { get; set; }
        protected int AddCustomField(Control parent, int top, BxServiceCommon.Data.CustomScreenField field, bool flag) { return 0; }   // returns the next Y
        protected IEnumerable<Control> GetControlsRecursive(Control.ControlCollection controls) { return null; }
        public object Customization_GetFieldValue(string name) { return null; }
        public void Close() { }

        // used by 001 only
        public void SetEmployeeName(string employeeName) { }
        public virtual string Id { get { return null; } }
        public virtual void SetupCustomEvents() { }
        protected List<string> myCustomEvents;
        protected string UserQueryPrefix { get { return null; } }

        // used by 004 through AppLogicBaseCustomization.IMScreenCustomizationServices
        public void SetupCustomization(AppLogicBaseCustomization.PageCustomizationInfo info, AppLogicBaseCustomization.IMScreenCustomizationEvents events) { }
        public Dictionary<string, object> Customization_GetFieldValues() { return null; }
    }
}
