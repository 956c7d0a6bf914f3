/*
 * A Windows Forms screen that lists production order resources, filters them by three check boxes
 * and a find box, and lets the user pick one. It holds no picking logic: lifecycle calls, button
 * presses, text changes, focus changes and double-clicks are all passed to an
 * IResourcePickerEvents object taken from AppLogic when the screen is built. Data comes back
 * through the public methods, which rebuild the list, set the filters and text, focus a row or
 * close the screen. Rows are drawn from a hidden panel whose value elements bind by DataField
 * name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BxServiceCommon.Data;
using QualeTro.UI;
using QualeTro.Controls;
using RalbeRix.UIDataClasses;
using NorreRio.EventInterfaces;
using NorreRio.Events;
using BXMWData;
using NorreRio;
using NorreRio.Screens;
using RalbeRix.Properties;


namespace RalbeRix.Screens
{
    public class ResourcePickerScreen : ScreenBase, IResourcePickerScreen
    {
        private BxDataRepeaterHeader HeaderResourcePicker;
        private BxButton ButtonBack;
        private BxButton ButtonSelect;
        private BxButton ButtonRefresh;
        /// <summary>
        /// The repeater is wired to HeaderResourcePicker and bxVScrollBar1 in InitializeComponent,
        /// and its FocusedChanged and DoubleClick events drive selection.
        /// </summary>
        private BxDataRepeater DataResources;
        private BxVScrollBar bxVScrollBar1;
        private Panel PanelVisualizer;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement6;
        private BxLabelledCheckBox CheckToday;
        private BxLabelledCheckBox CheckMyOpenJobs;
        private BxLabelledCheckBox CheckMyTasks;
        private BxLabelledTextBox TextFind;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement3;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement4;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement7;
        

        private IResourcePickerEvents ScreenEvents { get; set; }
        /// <summary>
        /// Holds the wrapped list last given to the repeater and stays null until SetListDataSource
        /// runs.
        /// </summary>
        private List<PickingResource> Resources { get; set; }

        private System.ComponentModel.IContainer components = null;

        public ResourcePickerScreen()
        {
            // The controls are created first, because "this" is handed to the application logic on
            // the next line and it may call back into the screen.
            InitializeComponent();
            // ScreenEvents is set only here, and every handler and lifecycle override uses it
            // without a null check.
            ScreenEvents = AppLogic.Me.GetResourcePickerEvents(this);
        }

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            // The hidden PanelVisualizer serves as the row template; its value elements bind by
            // DataField name.
            DataResources.Visualizer = PanelVisualizer;
            // bxDataRepeaterValueElement6 is the panel's only Image element and the only one with
            // no DataField.
            DataResources.DefaultImage = Properties.Resources.PickerResource;
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        /// <summary>
        /// For example, with a UserQueryPrefix of "P" the added name is "P_" followed by the
        /// QUERY_FILTERED_RESOURCES constant.
        /// </summary>
        public override void SetupCustomEvents()
        {
            base.SetupCustomEvents();
            // The name is built from UserQueryPrefix, so it changes if the prefix changes. Base
            // events are registered first.
            myCustomEvents.Add(UserQueryPrefix + "_" + ResourcePickerEvents.QUERY_FILTERED_RESOURCES);
        }

        public void CloseScreen()
        {
            Close();
        }

        /// <summary>
        /// Each item is wrapped in a new PickingResource, and the list is rebuilt on every call, so
        /// the repeater always gets a fresh list. An empty input gives an empty list; a null list
        /// throws in the foreach.
        /// </summary>
        public void SetListDataSource(List<ProductionOrderResource> items)
        {
            Resources = new List<PickingResource>();

            foreach (ProductionOrderResource item in items)
            {
                Resources.Add(PickingResource.Create(item));
            }

            DataResources.DataSource = Resources;
        } 

        /// <summary>
        /// This only updates the check boxes. The list is reloaded only when Refresh passes their
        /// values on.
        /// </summary>
        public void SetFilters(bool today, bool myStartedJobs, bool myTasks)
        {
            // No change handlers are attached to the three check boxes, so these assignments raise
            // nothing on this screen.
            CheckMyOpenJobs.Value = myStartedJobs; 
            CheckMyTasks.Value = myTasks;
            CheckToday.Value = today;
        }

        /// <summary>
        /// The parent, preselected resource and filter are passed on unchanged, and the events
        /// object decides how to use them.
        /// </summary>
        public void SetupEvent(IChooserParent parentScreen, ProductionOrderResource selectedResource, string filterString)
        {
            ScreenEvents.OnSetup(parentScreen, selectedResource, filterString);
        }

        public void SelectResource(ProductionOrderResource resource)
        {
            DataResources.FocusedItem = resource;
        }

        private void TextFind_TextBoxValueChanged(object sender, EventArgs e)
        {
            // This fires on every text change, including the change made by SetFilterString, so
            // setting the filter from code also reports it back.
            ScreenEvents.OnFindText(TextFind.Text);
        }

        public void SetFilterString(string filterString)
        {
            TextFind.Text = filterString;
        }

        private void ButtonBack_Click(object sender, EventArgs e)
        {
            // Back is also bound to the Escape hot key, so the key takes the same path as the
            // button.
            ScreenEvents.OnCancelPressed();
        }

        /// <summary>
        /// Refresh is bound to the F2 hot key.
        /// </summary>
        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            // The current check box and text values are read at the moment of the press, not
            // cached from earlier events.
            ScreenEvents.OnRefreshPressed(CheckToday.Value, CheckMyOpenJobs.Value, CheckMyTasks.Value, TextFind.Text);
        }

        private void DataResources_DoubleClick(object sender, EventArgs e)
        {          
            // The null check means Select does nothing when no row is focused. The "as" cast
            // yields null if the focused item is not a ProductionOrderResource.
            if (DataResources.FocusedItem != null)
                ScreenEvents.OnResourceSelect(DataResources.FocusedItem as ProductionOrderResource);
        }

        private void DataResources_FocusedChanged(object sender, EventArgs e)
        {
            // This passes null when focus is cleared or the focused item is not a
            // ProductionOrderResource, so the handler must accept null.
            ScreenEvents.OnSelectedResourceChanged(DataResources.FocusedItem as ProductionOrderResource);
        }

        /// <summary>
        /// Select runs the same code as a row double-click and is bound to the F1 hot key.
        /// </summary>
        private void ButtonSelect_Click(object sender, EventArgs e)
        {
            if (DataResources.FocusedItem != null)
                ScreenEvents.OnResourceSelect(DataResources.FocusedItem as ProductionOrderResource);
        }


        #region Designer code
        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, not on finalization, and
        /// the base Dispose is called in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout is suspended on the panel and on the screen while the controls are set up, then
        /// resumed without a forced layout pass. PanelVisualizer is added to the screen but stays
        /// invisible, since it only serves as the row template. The event handlers are attached
        /// here, so the find box reports text changes made during setup as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeaderResourcePicker = new QualeTro.Controls.BxDataRepeaterHeader();
            this.DataResources = new QualeTro.Controls.BxDataRepeater();
            this.bxVScrollBar1 = new QualeTro.Controls.BxVScrollBar();
            this.ButtonBack = new QualeTro.Controls.BxButton();
            this.ButtonSelect = new QualeTro.Controls.BxButton();
            this.ButtonRefresh = new QualeTro.Controls.BxButton();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement7 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement4 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement3 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement2 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement5 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement6 = new QualeTro.Controls.BxDataRepeaterValueElement();
            this.CheckToday = new QualeTro.Controls.BxLabelledCheckBox();
            this.CheckMyOpenJobs = new QualeTro.Controls.BxLabelledCheckBox();
            this.CheckMyTasks = new QualeTro.Controls.BxLabelledCheckBox();
            this.TextFind = new QualeTro.Controls.BxLabelledTextBox();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeaderResourcePicker
            // 
            this.HeaderResourcePicker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.HeaderResourcePicker.DataRepeater = this.DataResources;
            this.HeaderResourcePicker.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.HeaderResourcePicker.Location = new System.Drawing.Point(16, 140);
            this.HeaderResourcePicker.Name = "HeaderResourcePicker";
            this.HeaderResourcePicker.Size = new System.Drawing.Size(956, 35);
            this.HeaderResourcePicker.TabIndex = 17;
            // 
            // DataResources
            // 
            this.DataResources.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataResources.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataResources.CustomEventHandler = null;
            this.DataResources.CustomInternalDataEventHandler = null;
            this.DataResources.CustomValue = null;
            this.DataResources.DataSource = null;
            this.DataResources.DefaultImage = null;
            this.DataResources.FocusedIndex = -1;
            this.DataResources.FocusedItem = null;
            this.DataResources.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataResources.HasCustomExternalScreen = false;
            this.DataResources.Header = this.HeaderResourcePicker;
            this.DataResources.IsCustomControl = false;
            this.DataResources.Location = new System.Drawing.Point(16, 175);
            this.DataResources.Name = "DataResources";
            this.DataResources.ScrollBar = this.bxVScrollBar1;
            this.DataResources.SelectedSortingMethod = null;
            this.DataResources.SelectedSortingMethodIsAscending = false;
            this.DataResources.Size = new System.Drawing.Size(956, 274);
            this.DataResources.SortingMethods = null;
            this.DataResources.TabIndex = 23;
            this.DataResources.Text = "bxDataRepeater1";
            this.DataResources.Visualizer = null;
            this.DataResources.FocusedChanged += new System.EventHandler(this.DataResources_FocusedChanged);
            this.DataResources.DoubleClick += new System.EventHandler(this.DataResources_DoubleClick);
            // 
            // bxVScrollBar1
            // 
            this.bxVScrollBar1.Location = new System.Drawing.Point(972, 175);
            this.bxVScrollBar1.Maximum = 1;
            this.bxVScrollBar1.Name = "bxVScrollBar1";
            this.bxVScrollBar1.Size = new System.Drawing.Size(35, 274);
            this.bxVScrollBar1.SmallChange = 22;
            this.bxVScrollBar1.TabIndex = 12;
            this.bxVScrollBar1.TabStop = false;
            this.bxVScrollBar1.Text = "ScrollBar";
            this.bxVScrollBar1.Value = 0;
            // 
            // ButtonBack
            // 
            this.ButtonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonBack.CustomEventHandler = null;
            this.ButtonBack.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonBack.Location = new System.Drawing.Point(16, 468);
            this.ButtonBack.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonBack.Name = "ButtonBack";
            this.ButtonBack.Size = new System.Drawing.Size(200, 50);
            this.ButtonBack.TabIndex = 18;
            this.ButtonBack.Text = "Back";
            this.ButtonBack.Click += new System.EventHandler(this.ButtonBack_Click);
            // 
            // ButtonSelect
            // 
            this.ButtonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonSelect.CustomEventHandler = null;
            this.ButtonSelect.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonSelect.Location = new System.Drawing.Point(232, 468);
            this.ButtonSelect.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonSelect.Name = "ButtonSelect";
            this.ButtonSelect.Size = new System.Drawing.Size(200, 50);
            this.ButtonSelect.TabIndex = 19;
            this.ButtonSelect.Text = "Select";
            this.ButtonSelect.Click += new System.EventHandler(this.ButtonSelect_Click);
            // 
            // ButtonRefresh
            // 
            this.ButtonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonRefresh.CustomEventHandler = null;
            this.ButtonRefresh.HotKey = System.Windows.Forms.Keys.F2;
            this.ButtonRefresh.Location = new System.Drawing.Point(448, 468);
            this.ButtonRefresh.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonRefresh.Name = "ButtonRefresh";
            this.ButtonRefresh.Size = new System.Drawing.Size(200, 50);
            this.ButtonRefresh.TabIndex = 20;
            this.ButtonRefresh.Text = "Refresh";
            this.ButtonRefresh.Click += new System.EventHandler(this.ButtonRefresh_Click);
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement7);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement4);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement3);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement2);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement5);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement6);
            this.PanelVisualizer.Location = new System.Drawing.Point(19, 241);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(953, 162);
            this.PanelVisualizer.TabIndex = 24;
            this.PanelVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement7
            // 
            this.bxDataRepeaterValueElement7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement7.DataField = "StartTimeInfo";
            this.bxDataRepeaterValueElement7.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement7.Location = new System.Drawing.Point(73, 102);
            this.bxDataRepeaterValueElement7.Name = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.Size = new System.Drawing.Size(877, 23);
            this.bxDataRepeaterValueElement7.TabIndex = 17;
            this.bxDataRepeaterValueElement7.Text = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.UoM = null;
            // 
            // bxDataRepeaterValueElement4
            // 
            this.bxDataRepeaterValueElement4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement4.DataField = "CommentInfo";
            this.bxDataRepeaterValueElement4.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement4.Location = new System.Drawing.Point(73, 131);
            this.bxDataRepeaterValueElement4.Name = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.Size = new System.Drawing.Size(877, 23);
            this.bxDataRepeaterValueElement4.TabIndex = 16;
            this.bxDataRepeaterValueElement4.Text = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.UoM = null;
            // 
            // bxDataRepeaterValueElement3
            // 
            this.bxDataRepeaterValueElement3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement3.DataField = "QuantityInfo";
            this.bxDataRepeaterValueElement3.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement3.Location = new System.Drawing.Point(73, 73);
            this.bxDataRepeaterValueElement3.Name = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.Size = new System.Drawing.Size(877, 23);
            this.bxDataRepeaterValueElement3.TabIndex = 15;
            this.bxDataRepeaterValueElement3.Text = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.UoM = null;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement2.DataField = "ProductInfo";
            this.bxDataRepeaterValueElement2.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(73, 44);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(877, 23);
            this.bxDataRepeaterValueElement2.TabIndex = 14;
            this.bxDataRepeaterValueElement2.Text = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement1.DataField = "ActivityInfo";
            this.bxDataRepeaterValueElement1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(856, 15);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(94, 23);
            this.bxDataRepeaterValueElement1.TabIndex = 13;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
            // 
            // bxDataRepeaterValueElement5
            // 
            this.bxDataRepeaterValueElement5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement5.DataField = "ResourceInfo";
            this.bxDataRepeaterValueElement5.Location = new System.Drawing.Point(73, 3);
            this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.Size = new System.Drawing.Size(769, 35);
            this.bxDataRepeaterValueElement5.TabIndex = 11;
            this.bxDataRepeaterValueElement5.Text = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.UoM = null;
            // 
            // bxDataRepeaterValueElement6
            // 
            this.bxDataRepeaterValueElement6.Location = new System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement6.Name = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.Size = new System.Drawing.Size(64, 64);
            this.bxDataRepeaterValueElement6.TabIndex = 10;
            this.bxDataRepeaterValueElement6.Text = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.UoM = null;
            this.bxDataRepeaterValueElement6.ValueType = QualeTro.Utilities.Types.Image;
            // 
            // CheckToday
            // 
            this.CheckToday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckToday.Caption = "Today";
            this.CheckToday.CustomValue = "N";
            this.CheckToday.IsCustomControl = false;
            this.CheckToday.LabelWidth = 300;
            this.CheckToday.Location = new System.Drawing.Point(672, 16);
            this.CheckToday.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.CheckToday.Name = "CheckToday";
            this.CheckToday.Size = new System.Drawing.Size(335, 35);
            this.CheckToday.TabIndex = 25;
            this.CheckToday.Value = false;
            // 
            // CheckMyOpenJobs
            // 
            this.CheckMyOpenJobs.Caption = "My Open Jobs";
            this.CheckMyOpenJobs.CustomValue = "N";
            this.CheckMyOpenJobs.IsCustomControl = false;
            this.CheckMyOpenJobs.LabelWidth = 300;
            this.CheckMyOpenJobs.Location = new System.Drawing.Point(16, 16);
            this.CheckMyOpenJobs.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.CheckMyOpenJobs.Name = "CheckMyOpenJobs";
            this.CheckMyOpenJobs.Size = new System.Drawing.Size(335, 35);
            this.CheckMyOpenJobs.TabIndex = 27;
            this.CheckMyOpenJobs.Value = false;
            // 
            // CheckMyTasks
            // 
            this.CheckMyTasks.Caption = "My Tasks";
            this.CheckMyTasks.CustomValue = "N";
            this.CheckMyTasks.IsCustomControl = false;
            this.CheckMyTasks.LabelWidth = 300;
            this.CheckMyTasks.Location = new System.Drawing.Point(16, 55);
            this.CheckMyTasks.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.CheckMyTasks.Name = "CheckMyTasks";
            this.CheckMyTasks.Size = new System.Drawing.Size(335, 35);
            this.CheckMyTasks.TabIndex = 29;
            this.CheckMyTasks.Value = false;
            // 
            // TextFind
            // 
            this.TextFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextFind.AutoClickButtonOnTabPress = null;
            this.TextFind.Caption = "Find";
            this.TextFind.CustomEventHandler = null;
            this.TextFind.CustomValue = null;
            this.TextFind.IsCustomControl = false;
            this.TextFind.LabelWidth = 300;
            this.TextFind.Location = new System.Drawing.Point(16, 94);
            this.TextFind.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextFind.MaxLength = 32767;
            this.TextFind.Name = "TextFind";
            this.TextFind.PasswordChar = '\0';
            this.TextFind.ReadOnly = false;
            this.TextFind.Size = new System.Drawing.Size(991, 35);
            this.TextFind.TabIndex = 30;
            this.TextFind.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextFind.UoM = null;
            this.TextFind.Value = null;
            this.TextFind.TextBoxValueChanged += new System.EventHandler(this.TextFind_TextBoxValueChanged);
            // 
            // ResourcePickerScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Caption = "Resource Picker";
            this.Controls.Add(this.TextFind);
            this.Controls.Add(this.CheckMyTasks);
            this.Controls.Add(this.CheckMyOpenJobs);
            this.Controls.Add(this.CheckToday);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.bxVScrollBar1);
            this.Controls.Add(this.DataResources);
            this.Controls.Add(this.ButtonRefresh);
            this.Controls.Add(this.ButtonSelect);
            this.Controls.Add(this.ButtonBack);
            this.Controls.Add(this.HeaderResourcePicker);
            this.Name = "ResourcePickerScreen";
            this.Size = new System.Drawing.Size(1023, 538);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
