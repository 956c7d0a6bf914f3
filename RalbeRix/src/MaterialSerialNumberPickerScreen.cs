using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.UI;
using QualeTro.Utilities;
using NorreRio;
using NorreRio.EventInterfaces;
using NorreRio.Screens;
using BXMWData;

namespace RalbeRix.Screens
{
    public partial class MaterialSerialNumberPickerScreen : ScreenBase, IMaterialSerialNumberPickerScreen
    {
        #region Variables

        /// <summary>
        /// Holds the reference to the event layer associated with this screen
        /// </summary>
        private IMaterialSerialNumberPickerEvents ScreenEvents { get; set; }

        #endregion

        #region Initialization

        /// <summary>
        /// Constructor
        /// </summary>
        public MaterialSerialNumberPickerScreen()
        {
            InitializeComponent();
            // The event layer is fetched here with this screen passed in, so ScreenEvents is set
            // before any later lifecycle method or control event uses it.
            ScreenEvents = AppLogic.Me.GetMaterialSerialNumberPickerEvents(this);
        }

        /// <summary>
        /// Called when screen is created and prior to it being visible
        /// Use to initialize objects, call RefreshData, etc.  This method is called only once.
        /// </summary>
        public override void OnScreenLoad()
        {
            // The event layer's OnLoad runs before the repeater gets its visualizer.
            ScreenEvents.OnLoad();
            // PanelVisualizer is hidden in the designer and laid out with the "Number" and
            // "Warehouse" fields. It serves as the row layout for DataSerials, not as a visible
            // control.
            DataSerials.Visualizer = this.PanelVisualizer;
        }

        /// <summary>
        /// Called when screen is about to be destroyed
        /// Use to clean up objects, dataSets, etc.  This method is called only once.
        /// </summary>
        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        /// <summary>
        /// Called when screen is about to be made visible
        /// Use to set focus or control visibility
        /// </summary>
        public override void OnScreenActivate()
        {
        }

        #endregion

        #region Screen Events

        /// <summary>
        /// Called when IdleTimeoutInSeconds has expired.
        /// </summary>
        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        #endregion

        #region Public methods required by UILogic

        /// <summary>
        /// Clears the serial number field on the screen.
        /// </summary>
        public void ClearSerialNumberField()
        {
            this.TextSerial.Text = string.Empty;

        }

        /// <summary>
        /// Sets focus on the serial number input field.
        /// </summary>
        public void FocusOnSerialNumberField()
        {
            // Used to return the cursor to the serial field so the next scan lands there.
            this.TextSerial.Focus();
        }

        /// <summary>
        /// Fires when the user tabs out for the serial number field.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextSerial_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs when focus leaves the serial field. The raw text is passed on as is, including
            // an empty string, and e.Cancel is never set, so focus always moves on.
            ScreenEvents.OnSerialNumberScanned(this.TextSerial.Text);
        }

        /// <summary>
        /// Updates a fields related to quantity of selected batches of material.
        /// </summary>
        /// <param name="selectedQuantity"></param>
        /// <param name="totalQuantity"></param>
        /// <param name="uom"></param>
        public void UpdateQuantityFields(int selectedQuantity, int totalQuantity, string uom)
        {
            // With 3 selected out of 10 and uom "pcs", the screen shows "3 pcs" in Quantity and
            // "10 pcs" in Of.
            this.TextQuantity.Value = selectedQuantity;
            this.TextTotalQuantity.Value = totalQuantity;
            // Selected and total quantities always share the same unit of measure.
            this.TextQuantity.UoM = uom;
            this.TextTotalQuantity.UoM = uom;
        }

        /// <summary>
        /// Sets the selection from outside to the dataRepeater with serial numbers.
        /// </summary>
        /// <param name="item"></param>
        public void SelectSerialBatchItem(SerialBatchNumber item)
        {
            // The caller sets which serial row is focused, for example after a scan matches an
            // existing row.
            this.DataSerials.FocusedItem = item;
        }

        /// <summary>
        /// Closes the screen.
        /// </summary>
        public void CloseScreen()
        {
            base.Close();
        }

        /// <summary>
        /// Deleting the selected item in DR when "Delete" button is pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDeletePressed();
        }

        /// <summary>
        /// Disables control in View mode for the Serial Pickers.
        /// </summary>
        public void DisableControlsInViewMode()
        {
            // Only scanning and deleting are blocked in view mode. Back and Next stay enabled so
            // the user can still leave the screen.
            TextSerial.Enabled = false;
            ButtonDelete.Enabled = false;
        }

        /// <summary>
        /// Sets the data source of the data repeater.
        /// </summary>
        /// <param name="serialItems"></param>
        public void SetListDataSource(List<SerialBatchNumber> serialItems)
        {
            // The list is assigned as is. Changes to it reach the repeater only when this method
            // is called again.
            DataSerials.DataSource = serialItems;
        }

        /// <summary>
        /// Sets information on the screen on Serial Picker.
        /// </summary>
        /// <param name="currentMaterial"></param>
        public void SetInformationTextBoxes(JobMaterial currentMaterial)
        {
            // Item code and name are combined into one text for the single Item field.
            TextItem.Text = Utility.AddDetailsToText(currentMaterial.ItemCode, currentMaterial.ItemName);
        }

        /// <summary>
        /// Fires when data repeater item is selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataSerials_FocusedChanged(object sender, EventArgs e)
        {
            // The "as" cast gives null when nothing is focused or the focused item is not a
            // SerialBatchNumber, so OnSerialNumberSelect must accept null.
            ScreenEvents.OnSerialNumberSelect(DataSerials.FocusedItem as SerialBatchNumber);
        }

        /// <summary>
        /// Raised when "Back" button is pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonBack_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        /// <summary>
        /// Raised when "Next" button is pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonNext_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnProcessSelectedNumbers();
        }
        #endregion
    }
}
