/*
 * Shows an employee's running jobs in a data repeater and hands every user action and lifecycle
 * call to the events object that AppLogic gives out for this screen. Data comes in through
 * SetListDataSource, which rebuilds the rows. The events then drive selection, clearing and focus
 * through the public methods. Scanning a resource, changing the focused row and the four buttons
 * go back out as calls on that same events object. Nothing else is kept here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AppLogicBaseCustomization;
using QualeTro.Controls;
using QualeTro.Utilities;
using NorreRio;
using NorreRio.EventInterfaces;
using NorreRio.Screens;
using BXMWData;
using RalbeRix.UIDataClasses;
using QualeTro.UI;

namespace RalbeRix.Screens
{
    public partial class RunningJobsScreen : ScreenBase, IRunningJobsScreen
    {
        #region Private fields

        /// <summary>
        /// Fetched once in the constructor and never replaced. Every override and control handler
        /// forwards to it.
        /// </summary>
        private IRunningJobsEvents ScreenEvents { get; set; }
        /// <summary>
        /// The rows bound to DataJobs. It is null until SetListDataSource first runs, which
        /// SelectResource checks for.
        /// </summary>
        private List<PickingResource> Resources { get; set; }

        #endregion

        #region Constructors

        public RunningJobsScreen()
        {
            InitializeComponent();
            // This comes after InitializeComponent, so all controls exist before the events object
            // receives this screen.
            ScreenEvents = AppLogic.Me.GetRunningJobsEvents(this);
        }

        #endregion

        #region ScreenBase overrides

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            // The designer leaves Visualizer and DefaultImage null. They are set on each load,
            // after the events' OnLoad has run.
            DataJobs.Visualizer = PanelVisualizer;
            DataJobs.DefaultImage = Properties.Resources.PickerOperation;
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        /// <summary>
        /// The events reload the list on every activation, so it shows the bookings just made.
        /// </summary>
        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();
        }

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        #endregion

        #region Public methods required by UILogic

        public void ClearEmployeeOnLogout()
        {
            SetEmployeeName(null);
        }

        public void SetListDataSource(List<ProductionOrderResource> resources)
        {
            // A new list is built on every call, so no row from an earlier call remains. The
            // repeater holds the PickingResource objects made by Create, not the ones passed in. A
            // null argument throws at the foreach.
            Resources = new List<PickingResource>();
            foreach (ProductionOrderResource resource in resources)
            {
                Resources.Add(PickingResource.Create(resource));
            }
            DataJobs.DataSource = Resources;
        }

        /// <summary>
        /// The list holds copies, so the row is found by the resource ID; focusing it reports the
        /// selection to the events.
        /// </summary>
        public void SelectResource(ProductionOrderResource resource)
        {
            // A null resource, no list yet, or an ID that matches no row all set FocusedItem to
            // null.
            DataJobs.FocusedItem = resource == null || Resources == null ? null : Resources.Find(r => r.ID == resource.ID);
        }

        public void ClearResource()
        {
            TextResource.Text = string.Empty;
        }

        public void FocusOnResource()
        {
            TextResource.Focus();
        }

        #endregion

        #region Events

        private void TextResource_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // Sends the raw text, even when it is empty, and never sets e.Cancel, so validation
            // always lets the focus leave the box.
            ScreenEvents.OnResourceIDScanned(TextResource.Text);
        }

        private void DataJobs_FocusedChanged(object sender, EventArgs e)
        {
            // No focused row reports an empty ID, which clears the selection.
            var resource = DataJobs.FocusedItem as ProductionOrderResource;
            ScreenEvents.OnResourceSelect(resource == null ? null : resource.ID);
        }

        private void ButtonStart_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnStartClick();
        }

        private void ButtonStop_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnStopSelectedJob();
        }

        private void ButtonPartial_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnBreakSelectedJob();
        }

        private void ButtonLogout_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnLogout();
        }

        #endregion
    }
}
