/*
 * Runs the job materials screen: each scan, focus change and button press goes to an
 * IMaterialsEvents object obtained from AppLogic.Me in the constructor, and that object calls the
 * public methods back to fill the list, show the job, set units, enable or disable controls and
 * close the screen. The list is filled by SetListDataSource, and later changes to materials reach
 * it only through the refresh methods, which repaint rows or append one. Quantities leave the
 * screen as decimals, with an empty field sent as zero. The first activation follows the load and
 * does no reload; later ones do.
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
    public partial class MaterialsScreen : ScreenBase, IMaterialsScreen
    {
        #region Private fields

        /// <summary>
        /// Created once with this screen passed in, so the events object can call back into the
        /// methods below; every handler here goes through it.
        /// </summary>
        private IMaterialsEvents ScreenEvents { get; set; }

        /// <summary>
        /// Set by the first activation, so only later ones (back from a picker) reload the list.
        /// </summary>
        private bool WasActivated { get; set; }

        #endregion

        #region Constructors

        public MaterialsScreen()
        {
            InitializeComponent();
            ScreenEvents = AppLogic.Me.GetMaterialsEvents(this);
        }

        #endregion

        #region ScreenBase overrides

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            // Set after ScreenEvents.OnLoad, so rows are drawn with the panel template and the
            // picker material image as default.
            DataMaterials.Visualizer = PanelVisualizer;
            DataMaterials.DefaultImage = Properties.Resources.PickerMaterial;
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnScreenActivate()
        {
            // Example: open the screen gives load, then activation one with no reload; returning
            // from the serial/batch picker gives activation two, which calls OnActivate.
            if (WasActivated)
                ScreenEvents.OnActivate();
            WasActivated = true;
        }

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        #endregion

        #region Public methods required by UILogic

        /// <summary>
        /// The list stays browsable and Done, Serial/Batch and Cancel stay usable in view mode.
        /// </summary>
        public void DisableControlsInViewMode()
        {
            TextItem.Enabled = false;
            TextQuantity.Enabled = false;
            ButtonAdd.Enabled = false;
            ButtonUpdate.Enabled = false;
        }

        public void SetListDataSource(List<JobMaterial> materials)
        {
            DataMaterials.DataSource = materials;
        }

        public void SetInformationTextBoxes(Job job)
        {
            // The production order line is "#" with the document number, followed by the product
            // code and name joined by AddDetailsToText.
            TextProductionOrder.Text = "#" + Utility.ToUIString(job.ProductionOrderDocNum) + " " + Utility.AddDetailsToText(job.ProductCode, job.ProductName);
            TextResource.Text = Utility.AddDetailsToText(job.ResourceCode, job.ResourceName);
        }

        public void SetSerialBatchButtonEnabled(bool enabled)
        {
            ButtonSerialBatch.Enabled = enabled;
        }

        /// <summary>
        /// Only the chooser button is disabled; a scanned code is still looked up on the job.
        /// </summary>
        public void DisableItemPicking()
        {
            TextItem.CFLButtonEnabled = false;
        }

        /// <summary>
        /// The quantity field takes the unit of the focused material, and the rows are repainted
        /// from the materials themselves.
        /// </summary>
        public void RefreshUIFields()
        {
            var material = DataMaterials.FocusedItem as JobMaterial;
            // No focused row, or a focused item that is not a JobMaterial, leaves the quantity
            // field with no unit.
            TextQuantity.UoM = material == null ? null : material.InventoryUoM;
            DataMaterials.Invalidate(true);
        }

        /// <summary>
        /// A material that the events added to the job joins the list if the list does not
        /// already share the job's material list.
        /// </summary>
        public void RefreshUIFieldsOfMaterial(JobMaterial material)
        {
            // With no data source the material is not appended, only repainted; the Contains check
            // keeps a material already in the list from being added twice.
            if (DataMaterials.DataSource != null && !DataMaterials.DataSource.Contains(material))
                DataMaterials.AddItem(material);
            else
                DataMaterials.Invalidate(true);
        }

        public void UpdateMaterialOnScreen()
        {
            DataMaterials.Invalidate(true);
        }

        public void SelectItem(JobMaterial material)
        {
            DataMaterials.FocusedItem = material;
        }

        public void ClearItemCodeField()
        {
            TextItem.Text = string.Empty;
        }

        public void FocusOnItemCodeField()
        {
            TextItem.Focus();
        }

        public void ClearQuantityField()
        {
            TextQuantity.Value = null;
        }

        public void CloseScreen()
        {
            Close();
        }

        #endregion

        #region Events

        /// <summary>
        /// Fires on every validation of the item field, so typed codes are reported as well as
        /// scans.
        /// </summary>
        private void TextItem_TextBoxValidating(object sender, CancelEventArgs e)
        {
            ScreenEvents.OnTextItemScanned(TextItem.Text);
        }

        private void TextItem_CFLClick(object sender, EventArgs e)
        {
            ScreenEvents.OnItemCFLClicked();
        }

        private void DataMaterials_FocusedChanged(object sender, EventArgs e)
        {
            // Same unit rule as RefreshUIFields, applied before the events are told; a null is
            // still forwarded so they learn that no material is focused.
            var material = DataMaterials.FocusedItem as JobMaterial;
            TextQuantity.UoM = material == null ? null : material.InventoryUoM;
            ScreenEvents.OnFocusedMaterialChanged(material);
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            // An empty quantity field is sent as zero.
            ScreenEvents.OnAddSelectedItem(TextQuantity.Value == null ? Decimal.Zero : (decimal)TextQuantity.Value);
        }

        private void ButtonUpdate_Click(object sender, EventArgs e)
        {
            // Same null-to-zero rule as Add, so Update never passes a missing quantity.
            ScreenEvents.OnUpdateSelectedItem(TextQuantity.Value == null ? Decimal.Zero : (decimal)TextQuantity.Value);
        }

        private void ButtonSerialBatch_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnSerialBatchPressed();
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
