/*
 * Shows a production job's batch numbers and passes every user action to an events object that
 * AppLogic creates for this screen. That object decides what happens and then drives the screen
 * back through the public methods below, which fill the list, move focus, clear fields and show
 * quantities. Focus changes on the list keep LastFocusedIndex current, and RemoveBatchNumberItem
 * uses it to pick which row gets focus next. View mode switches off editing but leaves browsing,
 * Done and Cancel working.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.Utilities;
using NorreRio;
using NorreRio.EventInterfaces;
using NorreRio.Screens;
using BXMWData;
using QualeTro.UI;

namespace RalbeRix.Screens
{
    public partial class ProductBatchNumbersScreen : ScreenBase, IProductBatchNumbersScreen
    {
        #region Private fields

        /// <summary>
        /// Every control event below is forwarded to this object; it calls back into this screen's
        /// public methods.
        /// </summary>
        private IProductBatchNumbersEvents ScreenEvents { get; set; }

        /// <summary>
        /// Index of the focused row, kept so that focus can move on after the row is gone.
        /// </summary>
        private int LastFocusedIndex { get; set; }

        #endregion

        #region Constructors

        public ProductBatchNumbersScreen()
        {
            InitializeComponent();
            // Passes this screen so the events object can drive it through
            // IProductBatchNumbersScreen.
            ScreenEvents = AppLogic.Me.GetProductBatchNumbersEvents(this);
        }

        #endregion

        #region ScreenBase overrides

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            // PanelVisualizer, hidden in the designer, becomes the repeater's row layout here,
            // after the events' load step has run.
            DataBatches.Visualizer = PanelVisualizer;
            DataBatches.DefaultImage = Properties.Resources.PickerBatchNumber;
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

        #region Public methods required by UILogic

        /// <summary>
        /// The list stays browsable and Done and Cancel stay usable in view mode.
        /// </summary>
        public void DisableControlsInViewMode()
        {
            TextBatch.Enabled = false;
            TextBatchQuantity.Enabled = false;
            ButtonAdd.Enabled = false;
            ButtonUpdate.Enabled = false;
            ButtonDelete.Enabled = false;
            ButtonAutopick.Enabled = false;
        }

        public void SetListDataSource(List<JobSerialBatch> batches)
        {
            DataBatches.DataSource = batches;
        }

        public void SetInformationTextBoxes(Job job)
        {
            // The text is "#", the document number, a space, then product code and name joined by
            // AddDetailsToText.
            TextProductionOrder.Text = "#" + Utility.ToUIString(job.ProductionOrderDocNum) + " " + Utility.AddDetailsToText(job.ProductCode, job.ProductName);
            TextResource.Text = Utility.AddDetailsToText(job.ResourceCode, job.ResourceName);
        }

        /// <summary>
        /// All quantity displays share the product's unit.
        /// </summary>
        public void UpdateQuantityFields(decimal selectedQuantity, decimal totalQuantity, string uom)
        {
            TextQuantity.Value = selectedQuantity;
            TextTotalQuantity.Value = totalQuantity;
            TextQuantity.UoM = uom;
            TextTotalQuantity.UoM = uom;
            TextBatchQuantity.UoM = uom;
            ElementQuantity.UoM = uom;
            // Repaints all rows so ElementQuantity shows the new unit in every row.
            DataBatches.Invalidate(true);
        }

        public void SelectSerialBatchItem(JobSerialBatch item)
        {
            DataBatches.FocusedItem = item;
        }

        /// <summary>
        /// The events add the batch to the product's list first; when the repeater shows that
        /// same list, the new row only needs the focus.
        /// </summary>
        public void AddBatchNumberItem(JobSerialBatch item)
        {
            // Adds the row only if the list does not already hold this item.
            if (!DataBatches.DataSource.Contains(item))
                DataBatches.AddItem(item);
            else
                DataBatches.FocusedItem = item;
        }

        public void RefreshBatchNumberItem(JobSerialBatch item)
        {
            // The item is not used; the whole list is redrawn, so the row's changed values show.
            DataBatches.Invalidate(true);
        }

        /// <summary>
        /// Focus moves to the row that took the removed one's place, or to the new last row; an
        /// empty list leaves nothing focused, so the events see no selection.
        /// </summary>
        public void RemoveBatchNumberItem(JobSerialBatch item)
        {
            if (DataBatches.DataSource.Contains(item))
            {
                DataBatches.RemoveItem(item);
                // When the item was removed and rows remain, focus is left to the repeater and the
                // method stops here.
                if (DataBatches.DataSource.Count > 0) return;
            }
            // Reached when the item was not in the list or the list is now empty. Example:
            // LastFocusedIndex 4 with 3 rows focuses row 2; with 0 rows focus is cleared.
            int count = DataBatches.DataSource.Count;
            DataBatches.FocusedItem = count == 0 ? null : DataBatches.DataSource[Math.Min(LastFocusedIndex, count - 1)];
            DataBatches.Invalidate(true);
        }

        public void ClearBatchNumberField()
        {
            TextBatch.Text = string.Empty;
        }

        public void FocusOnBatchNumberField()
        {
            TextBatch.Focus();
        }

        public void ClearBatchQuantityField()
        {
            TextBatchQuantity.Value = null;
        }

        public void FocusOnBatchQuantityField()
        {
            TextBatchQuantity.Focus();
        }

        public void CloseScreen()
        {
            Close();
        }

        #endregion

        #region Events

        private void TextBatch_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // Validating fires as focus leaves the field, so the typed or scanned text is
            // reported, even when it is empty.
            ScreenEvents.OnBatchNumberScanned(TextBatch.Text);
        }

        private void DataBatches_FocusedChanged(object sender, EventArgs e)
        {
            // FocusedIndex is -1 when no row has focus; the last real index is kept so a later
            // removal can pick a neighbouring row.
            if (DataBatches.FocusedIndex >= 0) LastFocusedIndex = DataBatches.FocusedIndex;
            // The cast gives null when no row is focused, which the events take as no selection.
            ScreenEvents.OnSetSelectedItem(DataBatches.FocusedItem as JobSerialBatch);
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            // An empty quantity field is sent as zero.
            ScreenEvents.OnAddPressed(TextBatchQuantity.Value == null ? Decimal.Zero : (decimal)TextBatchQuantity.Value);
        }

        private void ButtonUpdate_Click(object sender, EventArgs e)
        {
            // As with Add, an empty quantity field is sent as zero.
            ScreenEvents.OnUpdatePressed(TextBatchQuantity.Value == null ? Decimal.Zero : (decimal)TextBatchQuantity.Value);
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDeletePressed();
        }

        private void ButtonAutopick_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnAutopickPressed();
        }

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
