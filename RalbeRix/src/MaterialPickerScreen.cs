/*
 * A picker screen lets the user choose a warehouse and add items from a list. It forwards every
 * user action and lifecycle call to the events object it gets from AppLogic.Me, and that object
 * drives the screen back through the public methods. FillWarehouseField records the code it shows.
 * The field's validation handler compares against that code, so only real edits count as scans.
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
    public partial class MaterialPickerScreen : ScreenBase, IMaterialPickerScreen
    {
        #region Private fields

        private IMaterialPickerEvents ScreenEvents { get; set; }

        /// <summary>
        /// Code of the warehouse the field shows, so leaving the field unchanged is not reported
        /// as a new scan.
        /// </summary>
        private string ShownWarehouseCode { get; set; }

        #endregion

        #region Constructors

        public MaterialPickerScreen()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every control exists before the events object is
            // handed this screen.
            ScreenEvents = AppLogic.Me.GetMaterialPickerEvents(this);
        }

        #endregion

        #region ScreenBase overrides

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            DataItems.Visualizer = PanelVisualizer;
            DataItems.DefaultImage = Properties.Resources.PickerMaterial;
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

        public void SetListDataSource(List<Item> items)
        {
            DataItems.DataSource = items;
        }

        public void FillWarehouseField(Warehouse warehouse)
        {
            // A null warehouse blanks both fields and stores an empty code. Validating an
            // untouched empty field then reports nothing.
            ShownWarehouseCode = warehouse == null ? string.Empty : warehouse.Code;
            TextWarehouse.Text = ShownWarehouseCode;
            TextWarehouseName.Text = warehouse == null ? string.Empty : warehouse.Name;
        }

        public void FocusOnWarehouseField()
        {
            TextWarehouse.Focus();
        }

        public void ClearItemCodeField()
        {
            TextItem.Text = string.Empty;
        }

        public void FocusOnItemCodeField()
        {
            TextItem.Focus();
        }

        /// <summary>
        /// A warehouse picked in the chooser takes the same path as a scanned one.
        /// </summary>
        public void OnItemReceivedFromChooser(string id, object item)
        {
            // Anything other than a Warehouse is ignored, and the id is not used.
            if (item is Warehouse)
                ScreenEvents.OnTextWarehouseScanned((item as Warehouse).Code);
        }

        #endregion

        #region Events

        private void TextWarehouse_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // The ?? makes a null code, as before any FillWarehouseField call, count as empty. If
            // "01" is shown and the user types "02", then "02" is reported. Clearing the field
            // reports an empty string.
            if (TextWarehouse.Text != (ShownWarehouseCode ?? string.Empty))
                ScreenEvents.OnTextWarehouseScanned(TextWarehouse.Text);
        }

        private void TextWarehouse_CFLClick(object sender, EventArgs e)
        {
            ScreenEvents.OnWarehouseCFLClicked();
        }

        private void DataItems_FocusedChanged(object sender, EventArgs e)
        {
            // A focused entry that is not an Item is passed on as null.
            ScreenEvents.OnMaterialSelect(DataItems.FocusedItem as Item);
        }

        /// <summary>
        /// A double-click adds the item of the row, whatever code is typed in the item field.
        /// </summary>
        private void DataItems_DoubleClick(object sender, EventArgs e)
        {
            // Nothing is sent when the focused row holds no Item.
            if (DataItems.FocusedItem is Item)
                ScreenEvents.OnAddPressed((DataItems.FocusedItem as Item).Code);
        }

        /// <summary>
        /// A typed item code wins over the item focused in the list.
        /// </summary>
        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnAddPressed(TextItem.Text);
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        #endregion
    }
}
