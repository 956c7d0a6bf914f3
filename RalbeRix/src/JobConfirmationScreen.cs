/*
 * Shows a read-only summary of a job before it is confirmed: order, resource, quantities and
 * counts of serial/batch numbers, materials and by-products. The constructor gets an events object
 * bound to this screen. That object fills the boxes, hides the rows that do not apply and gets
 * Done, Cancel and message box answers back. Hiding a row pulls the rows below it up one row
 * pitch, and a set of hidden fields keeps a field from being pulled twice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppLogicBaseCustomization;
using QualeTro.Controls;
using QualeTro.Utilities;
using NorreRio;
using NorreRio.EventInterfaces;
using NorreRio.Screens;
using BXMWData;
using QualeTro.UI;

namespace RalbeRix.Screens
{
    public partial class JobConfirmationScreen : ScreenBase, IJobConfirmationScreen
    {
        #region Private fields

        private IJobConfirmationEvents ScreenEvents { get; set; }
        /// <summary>
        /// HideField reads and fills this set to skip a field it has already hidden.
        /// </summary>
        private readonly HashSet<Control> HiddenFields = new HashSet<Control>();

        #endregion

        #region Constructors

        public JobConfirmationScreen()
        {
            InitializeComponent();
            ScreenEvents = AppLogic.Me.GetJobConfirmationEvents(this);
        }

        #endregion

        #region ScreenBase overrides

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        #endregion

        #region Public methods required by UILogic

        public void SetCaption(string captionID)
        {
            Caption = captionID;
        }

        /// <summary>
        /// Nothing is booked in view mode and Done only leaves, so Cancel is of no use.
        /// </summary>
        public void DisableControlsInViewMode()
        {
            ButtonCancel.Enabled = false;
        }

        public void SetInformationTextBoxes(Job job, decimal completedQuantity, decimal resourceQuantity, string productUoM, string resourceUoM, int serialNumbersCount, int batchNumbersCount, int byProductsCount, int materialsCount)
        {
            // Values go in as string.Format renders them. For example, order 42, code "A1" and
            // name "Bolt" give "#42: A1 - Bolt".
            TextProductionOrder.Text = string.Format("#{0}: {1} - {2}", job.ProductionOrderDocNum, job.ProductCode, job.ProductName);
            TextResource.Text = job.ResourceCode + " - " + job.ResourceName;
            TextProductQty.UoM = productUoM;
            TextProductQty.Value = completedQuantity;
            TextResourceQty.UoM = resourceUoM;
            TextResourceQty.Value = resourceQuantity;
            // Serial and batch numbers share one box. For example, 3 serial numbers and 2 batches
            // show 5.
            TextSerialBatch.Value = serialNumbersCount + batchNumbersCount;
            TextMaterials.Value = materialsCount;
            TextByProducts.Value = byProductsCount;
        }

        public void HideProductField()
        {
            HideField(TextProductQty);
        }

        public void HideMaterialsField()
        {
            HideField(TextMaterials);
        }

        public void HideSerialBatchField()
        {
            HideField(TextSerialBatch);
        }

        public void HideByProductsField()
        {
            HideField(TextByProducts);
        }

        public void CloseScreen()
        {
            Close();
        }

        public void ClearEmployeeOnLogout()
        {
            SetEmployeeName(null);
        }

        /// <summary>
        /// The only box asked from here is the follow-up question after a finished setup.
        /// </summary>
        public void SetMessageBoxAnswer(int button, string msgBoxID)
        {
            // msgBoxID is not read; the button value goes straight to OnStartJobPart.
            ScreenEvents.OnStartJobPart(button);
        }

        #endregion

        /// <summary>
        /// The rows below a hidden one move up a row, so the summary has no gaps; hiding a field
        /// twice moves nothing.
        /// </summary>
        private void HideField(Control field)
        {
            // HashSet.Add returns false for a field already in the set, so a repeat call returns
            // before hiding or moving anything.
            if (!HiddenFields.Add(field))
                return;
            field.Visible = false;
            // Only the five rows from product quantity down take part; the order and resource rows
            // never move.
            foreach (Control control in new Control[] { TextProductQty, TextResourceQty, TextSerialBatch, TextMaterials, TextByProducts })
            {
                // One row pitch is the gap between the first two rows, 55 - 16 = 39 in the layout.
                // For example, hiding serial/batch at 172 moves materials from 211 to 172 and
                // by-products from 250 to 211.
                if (control.Top > field.Top)
                    control.Top -= TextResource.Top - TextProductionOrder.Top;
            }
        }

        #region Events

        private void ButtonDone_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDonePressed();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        #endregion
    }
}
