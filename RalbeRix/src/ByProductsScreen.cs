/*
 * Shows the by-products of a job in a list with a product code field and a quantity field. Every
 * user action and screen lifecycle call is forwarded to an events object, which the constructor
 * gets for this screen. That object answers by calling the public methods here to bind the list,
 * fill the header boxes, clear and focus fields, focus a product and repaint. The focused
 * JobProduct links the list to the quantity field, which takes that product's unit.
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
    public partial class ByProductsScreen : ScreenBase, IByProductsScreen
    {
        #region Private fields

        /// <summary>
        /// Set once in the constructor and never reassigned; every override and handler below calls
        /// through it.
        /// </summary>
        private IByProductsEvents ScreenEvents { get; set; }

        #endregion

        #region Constructors

        public ByProductsScreen()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the screen handed to the events object already
            // has its controls.
            ScreenEvents = AppLogic.Me.GetByProductsEvents(this);
        }

        #endregion

        #region ScreenBase overrides

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            // The list gets its row layout panel on load, after the events' OnLoad has run, not in
            // the constructor.
            DataProducts.Visualizer = PanelVisualizer;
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
        /// The list stays browsable and Done, Serial/Batch and Cancel stay usable in view mode.
        /// </summary>
        public void DisableControlsInViewMode()
        {
            TextProduct.Enabled = false;
            TextQuantity.Enabled = false;
            ButtonAdd.Enabled = false;
            ButtonUpdate.Enabled = false;
        }

        public void SetListDataSource(List<JobProduct> byProducts)
        {
            // The list binds to the given list object itself. Later changes to a product's
            // quantity are shown by repainting, not by binding again.
            DataProducts.DataSource = byProducts;
        }

        public void SetInformationTextBoxes(Job job)
        {
            // The order number goes through Utility.ToUIString and is followed by a space and the
            // product details. For example, order 42 gives "#42 " followed by what
            // AddDetailsToText builds from the code and name.
            TextProductionOrder.Text = "#" + Utility.ToUIString(job.ProductionOrderDocNum) + " " + Utility.AddDetailsToText(job.ProductCode, job.ProductName);
            TextResource.Text = Utility.AddDetailsToText(job.ResourceCode, job.ResourceName);
        }

        public void ClearProductCodeField()
        {
            TextProduct.Text = string.Empty;
        }

        public void FocusOnProductCodeField()
        {
            TextProduct.Focus();
        }

        public void ClearQuantityField()
        {
            // Null leaves the field empty, and Add and Update then send zero for it.
            TextQuantity.Value = null;
        }

        /// <summary>
        /// The rows are drawn from the products themselves, so a repaint shows the new quantity.
        /// </summary>
        public void RefreshByProductQuantity(JobProduct product)
        {
            // The product is focused before the repaint, so the changed row is also the current
            // one.
            DataProducts.FocusedItem = product;
            DataProducts.Invalidate(true);
        }

        public void UpdateProductsOnScreen()
        {
            DataProducts.Invalidate(true);
        }

        public void SelectProduct(JobProduct product)
        {
            DataProducts.FocusedItem = product;
        }

        public void CloseScreen()
        {
            Close();
        }

        #endregion

        #region Events

        private void TextProduct_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // The raw text is passed on even when empty. The event is never cancelled, so focus
            // always moves on.
            ScreenEvents.OnTextProductScanned(TextProduct.Text);
        }

        /// <summary>
        /// The quantity field takes the unit of the focused product.
        /// </summary>
        private void DataProducts_FocusedChanged(object sender, EventArgs e)
        {
            // The value is null when nothing is focused or the item is not a JobProduct. The
            // quantity field then has no unit and null is passed on.
            var product = DataProducts.FocusedItem as JobProduct;
            TextQuantity.UoM = product == null ? null : product.InventoryUoM;
            ScreenEvents.OnFocusedProductChanged(product);
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            // An empty quantity field is sent as zero.
            ScreenEvents.OnAddSelectedItem(TextQuantity.Value == null ? Decimal.Zero : (decimal)TextQuantity.Value);
        }

        private void ButtonUpdate_Click(object sender, EventArgs e)
        {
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
