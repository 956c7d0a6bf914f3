/*
 * Builds the screen for stopping a job on a production order resource, where the user enters
 * resource and product quantities, completion, a finished flag and a comment. The constructor
 * creates the controls, then gets an events handler from AppLogic.Me and passes it this screen.
 * Load, unload, timeout, the two buttons and product-quantity validation are all forwarded to that
 * handler. The public setters fill the fields from outside; HideProductQtyField also shifts the
 * rows below the hidden one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AppLogicBaseCustomization;
using AppLogicBaseInterfaces;
using QualeTro.Controls;
using QualeTro.Utilities;
using NorreRio;
using NorreRio.EventInterfaces;
using NorreRio.Screens;
using BXMWData;
using ElmeBex;
using QualeTro.UI;

namespace RalbeRix.Screens
{
    public partial class StopJobScreen : ScreenBase, IStopJobScreen
    {
        #region Private fields

        /// <summary>
        /// Set once in the constructor; every user action and lifecycle call goes through it.
        /// </summary>
        private IStopJobEvents ScreenEvents { get; set; }

        #endregion

        #region Constructors

        public StopJobScreen()
        {
            // Runs first so every control exists before the screen is handed to the events
            // handler.
            InitializeComponent();
            ScreenEvents = AppLogic.Me.GetStopJobEvents(this);
        }

        #endregion

        #region ScreenBase overrides

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            // Units are set after the handler's OnLoad; the designer leaves both null.
            TextMinutes.UoM = L.MinuteAbbreviation;
            TextThisDay.UoM = L.HourAbbreviation;
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnScreenActivate()
        {
        }


        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        #endregion

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        public void CloseScreen()
        {
            Close();
        }

        public void SetCaption(String captionID)
        {
            Caption = captionID;
        }

        public void SetResourceQty(decimal quantity)
        {
            TextResourceQty.Value = quantity;
        }

        /// <summary>
        /// Only the button index is passed on, as the answer to cancel, whatever messageBoxId
        /// holds.
        /// </summary>
        public void SetMessageBoxAnswer(int button, string messageBoxId)
        {
            ScreenEvents.OnCancelAnswered(button);
        }

        public void DisableControlsInViewMode()
        {
        }

        public void SetProductQty(decimal quantity)
        {
            TextProductQty.Value = quantity;
        }

        public void DisableResourceQtyField()
        {
            TextResourceQty.Enabled = false;
        }

        public void SetInformationFields(ProductionOrderResource resource, Job job, Int32 totalMinutes)
        {
            // Header reads "#", the document number, then the main product code and name.
            TextProductionOrder.Text = "#" + Utility.ToUIString(resource.ProductionOrderDocNum) + " " + Utility.AddDetailsToText(resource.MainProductCode, resource.MainProductName);
            TextResource.Value = Utility.AddDetailsToText(resource.ID, resource.Code + " - " + resource.Name);
            TextMinutes.Value = totalMinutes;
            TextStarted.Value = Utility.ToUIString(resource.LastJobDate) + " " + Utility.ToUIString(resource.LastJobTime);
            // With an empty UoM the field keeps the designer's null unit.
            if (!String.IsNullOrEmpty(resource.UoM))
            {
                TextResourceQty.UoM = resource.UoM;
                TextResourceQty.UoMAlignment = UoMAlignment.PostFixWithSpace;
            }
            // Without a main product, both product fields keep their designer values.
            if (job.MainProduct != null)
            {
                if (!String.IsNullOrEmpty(job.MainProduct.InventoryUoM))
                {
                    TextProductQty.UoM = job.MainProduct.InventoryUoM;
                    TextProductQty.UoMAlignment = UoMAlignment.PostFixWithSpace;
                }
            }
            // Whole days count as hours: 90061 seconds shows as 25, 1, 1.
            var timespan = TimeSpan.FromSeconds(resource.TimePerResUnit);
            TextTimePerResource.Value = String.Format(L.TimePerResourceUnit, (int)timespan.TotalHours, timespan.Minutes, timespan.Seconds);
            TextResourcePerTime.Value = Utility.IntToUIString(resource.ResUnitPerTime, UoMAlignment.PostFixWithSpace, resource.UoM);
            TextResourcePlannedQty.Value = String.Format(L.BasePerPlannedQuantityFormat, Utility.ToUIString(resource.BaseQuantity), resource.UoM, Utility.ToUIString(resource.PlannedQuantity), resource.UoM);
            if (job.MainProduct != null)
                TextProductPlannedQty.Value = Utility.ToUIString(job.MainProduct.PlannedQuantity, Types.Quantity, UoMAlignment.PostFixWithSpace, job.MainProduct.InventoryUoM);
            // A ratio of zero or below shows as 0; for example -5 gives 0 and 40 gives 40.
            TextCompletion.Value = job.CompletionRatio > 0 ? job.CompletionRatio : 0;
            CheckFinished.Value = job.IsFinished;
        }

        public void HideProductQtyField()
        {
            TextProductQty.Visible = false;
            TextProductPlannedQty.Visible = false;
            // With designer positions this is 250 - 289 = -39, so the resource quantity row and
            // its planned quantity move up into the freed row at 250. A second call finds a
            // difference of 0 and moves nothing.
            var diffInY = TextProductQty.Top - TextResourceQty.Top;
            foreach (Control control in new Control[] {TextResourceQty, TextResourcePlannedQty})
            {
                control.Top += diffInY;
            }
        }

        private void ButtonNext_Click(object sender, EventArgs e)
        {
            // Empty fields are sent as 0. The arguments go in this order: resource quantity,
            // product quantity, completion, finished flag, comment.
            ScreenEvents.OnDoneClick((decimal)(TextResourceQty.Value ?? 0.0m), (decimal)(TextProductQty.Value ?? 0.0m), (decimal)(TextCompletion.Value ?? 0.0m), CheckFinished.Value, TextComment.Text);
        }

        public void SetThisDayField(int minutes)
        {
            // Minutes become decimal hours, so 90 shows as 1.5, labelled with the hour unit set on
            // load.
            TextThisDay.Value = Convert.ToDecimal(minutes) / 60;
        }

        public void SetCommentField(string comment)
        {
            TextComment.Text = comment;
        }

        #region Events

        private void TextProductQty_Validating(object sender, CancelEventArgs e)
        {
            // An empty field is reported as 0. e.Cancel is never set here, so focus is not held on
            // the field.
            ScreenEvents.OnProductQtyValidating((decimal)(TextProductQty.Value ?? 0.0m));
        }

        # endregion
    }
}
