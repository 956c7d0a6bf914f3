/*
 * A batch-picking screen that passes each user action to an events object and lets that object
 * drive the screen back. The constructor gets the events object from AppLogic.Me. Load, unload,
 * timeout, batch-number validation, list focus changes and the Add, Update, Next and Back buttons
 * each forward to a matching call on it. It in turn calls the public methods here to clear, focus
 * or fill the fields, refresh the quantity totals and units, load and pre-select the batch list,
 * lock editing or close the screen.
 */
namespace RalbeRix.Screens
{
    using System.Collections.Generic;
    using NorreRio;
    using NorreRio.EventInterfaces;
    using NorreRio.Screens;
    using BXMWData;
    using QualeTro.UI;
    using QualeTro.Utilities;
    using System.ComponentModel;
    using System;

    public partial class MaterialBatchNumberPickerScreen : ScreenBase, IMaterialBatchNumberPickerScreen
    {
        private IMaterialBatchNumberPickerEvents ScreenEvents { get; set; }
        /// <summary>
        /// Keyed by batch Number and rebuilt on each SetListDataSource call; it lets material
        /// batches be matched to list entries by their number.
        /// </summary>
        private Dictionary<string, SerialBatchNumber> BatchItems { get; set; }

        public MaterialBatchNumberPickerScreen()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the events object gets a screen whose controls
            // already exist.
            this.ScreenEvents = AppLogic.Me.GetMaterialBatchNumberPickerEvents(this);
        }

        public override void OnScreenLoad()
        {
            this.ScreenEvents.OnLoad();

            // The hidden panel holds the value elements bound to Number, Warehouse,
            // SelectedQuantity and AvailableQuantity; it is handed to the repeater only after the
            // events object's OnLoad has run.
            this.DataBatches.Visualizer = this.PanelVisualizer;
        }

        public override void OnScreenUnload()
        {
            this.ScreenEvents.OnUnload();
        }

        public override void OnScreenActivate()
        {
        }

        public override void OnTimeOut()
        {
            this.ScreenEvents.OnTimeOut();
        }

        public void ClearBatchNumberField()
        {
            this.TextBatch.Text = string.Empty;
        }

        public void FocusOnBatchNumberField()
        {
            this.TextBatch.Focus();
        }

        public void ClearBatchQuantityField()
        {
            this.TextBatchQuantity.Value = null;
        }

        public void FocusOnBatchQuantityField()
        {
            this.TextBatchQuantity.Focus();
        }

        public void SetBatchQuantityField(decimal quantity)
        {
            this.TextBatchQuantity.Value = quantity;
        }

        private void TextBatch_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // Reports whatever the box holds, an empty string included, each time it validates;
            // the cancel flag is never set, so focus can still leave the box.
            this.ScreenEvents.OnBatchNumberScanned(this.TextBatch.Text);
        }

        private void DataBatches_FocusedChanged(object sender, EventArgs e)
        {
            // The "as" cast passes null when nothing is focused or the focused item is not a
            // SerialBatchNumber.
            this.ScreenEvents.OnSelectBatchNumber(this.DataBatches.FocusedItem as SerialBatchNumber);
        }

        public void UpdateQuantityFields(decimal selectedQuantity, decimal totalQuantity, string uom)
        {
            this.TextQuantity.Value = selectedQuantity;
            this.TextTotalQuantity.Value = totalQuantity;

            this.TextQuantity.UoM = uom;
            this.TextTotalQuantity.UoM = uom;
            this.TextBatchQuantity.UoM = uom;
            this.SelectedQuantityField.UoM = uom;
            this.AvailableQuantityField.UoM = uom;

            // Repaints the repeater and its child rows so they show the new unit on their quantity
            // fields.
            this.DataBatches.Invalidate(true);
        }

        public void SelectSerialBatchItem(SerialBatchNumber item)
        {
            DataBatches.FocusedItem = item;
        }

        public void CloseScreen()
        {
            this.Close();
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            // An empty quantity box is sent as zero, e.g. a blank box gives OnAddQuantity(0).
            this.ScreenEvents.OnAddQuantity(this.TextBatchQuantity.Value == null ? Decimal.Zero : (decimal)this.TextBatchQuantity.Value);
        }

        private void ButtonUpdate_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnUpdateQuantity(this.TextBatchQuantity.Value == null ? Decimal.Zero : (decimal)this.TextBatchQuantity.Value);
        }

        /// <summary>
        /// Only the entry controls are locked; the list, Next and Back stay usable.
        /// </summary>
        public void DisableControlsInViewMode()
        {
            this.TextBatch.Enabled = false;
            this.TextBatchQuantity.Enabled = false;
            this.ButtonAdd.Enabled = false;
            this.ButtonUpdate.Enabled = false;
        }

        public void SetListDataSource(List<SerialBatchNumber> dataSource, List<JobSerialBatch> materialBatches)
        {
            this.DataBatches.DataSource = dataSource;
            this.BatchItems = new Dictionary<string, SerialBatchNumber>();
            foreach (SerialBatchNumber batch in dataSource)
            {
                // Dictionary.Add throws if two entries in the data source share a Number.
                this.BatchItems.Add(batch.Number, batch);
            }

            foreach (JobSerialBatch materialBatch in materialBatches)
            {
                // Material batches whose number is not in the data source are skipped; each one
                // that matches is marked selected in the repeater.
                if (this.BatchItems.ContainsKey(materialBatch.SerialBatchNumber))
                {
                    this.DataBatches.SetSelected(this.BatchItems[materialBatch.SerialBatchNumber]);
                }
            }
        }

        public void SetInformationTextBoxes(JobMaterial material)
        {
            this.TextItem.Text = Utility.AddDetailsToText(material.ItemCode, material.ItemName);
        }

        private void ButtonNext_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnProcessSelectedNumbers();
        }

        private void ButtonBack_Click(object sender, System.EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }
    }
}
