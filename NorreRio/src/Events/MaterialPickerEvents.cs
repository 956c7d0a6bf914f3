/*
 * Presenter for the material picker screen. OnLoad fetches the item list once, while warehouses
 * are fetched on first need and cached. The operator's choices stay in SelectedItem and
 * SelectedWarehouse until Add builds a JobMaterial for the current job. Every handler except
 * OnMaterialSelect passes any exception to UI.HandleException, so a failed service call shows an
 * error instead of escaping.
 */
using System;
using System.Collections.Generic;
using BXMWData;
using NorreRio.EventInterfaces;
using NorreRio.Screens;

namespace NorreRio.Events
{
    /// <summary>
    /// Handles the material picker: the operator picks an item (or types its code) and the
    /// warehouse to take it from, and Add puts it on the job's materials, then the picker closes
    /// back to the materials screen.
    /// </summary>
    public class MaterialPickerEvents : EventsBase, IMaterialPickerEvents
    {
        #region Properties

        /// <summary>
        /// Hides the base Screen with the picker type. The cast holds because the constructor only
        /// accepts an IMaterialPickerScreen.
        /// </summary>
        protected new IMaterialPickerScreen Screen
        {
            get { return (IMaterialPickerScreen)base.Screen; }
        }

        /// <summary>
        /// Null until OnLoad runs, and never null after that, because a null service result is
        /// replaced with an empty list.
        /// </summary>
        private List<Item> AvailableItems { get; set; }
        /// <summary>
        /// Filled only by GetWarehouses, so read it through that method rather than directly.
        /// </summary>
        private List<Warehouse> AvailableWarehouses { get; set; }
        private Item SelectedItem { get; set; }
        private Warehouse SelectedWarehouse { get; set; }

        #endregion

        #region Constructor

        public MaterialPickerEvents(IMaterialPickerScreen screen) : base(screen) { }

        #endregion

        #region EventsBase methods

        public override void OnLoad()
        {
            try
            {
                base.OnLoad();
                using (MWService service = new MWService())
                {
                    // The null check matters because OnAddPressed calls Find on this list without
                    // testing it first.
                    AvailableItems = service.Instance.QueryItems(BLRequestCtx) ?? new List<Item>();
                }
                Screen.SetListDataSource(AvailableItems);
                Screen.FocusOnItemCodeField();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        public override void OnUnload()
        {
            try
            {
                base.OnUnload();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        #endregion

        #region IMaterialPickerEvents methods

        /// <summary>
        /// Also receives the code of a warehouse picked in the chooser.
        /// </summary>
        public void OnTextWarehouseScanned(string whCode)
        {
            try
            {
                // Find returns null for an unknown code, and that null is still stored, so an
                // earlier valid warehouse is dropped.
                SelectedWarehouse = GetWarehouses().Find(w => w.Code == whCode);
                Screen.FillWarehouseField(SelectedWarehouse);
                if (SelectedWarehouse == null)
                {
                    ShowErrorMessage("NoWarehouseFoundforCode", whCode);
                    Screen.FocusOnWarehouseField();
                    return;
                }
                Screen.FocusOnItemCodeField();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        public void OnWarehouseCFLClicked()
        {
            try
            {
                // The chosen warehouse code comes back through OnTextWarehouseScanned, which
                // repeats the lookup against the same cached list.
                UI.NewSimpleChooserScreen(Screen, GetWarehouses(), SelectedWarehouse, SimpleChooserKind.Warehouse, SimpleChooserKind.Warehouse.ToString());
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        public void OnCancelPressed()
        {
            try
            {
                Screen.Close();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        public void OnMaterialSelect(Item material)
        {
            // Only records the choice. Nothing is validated until Add.
            SelectedItem = material;
        }

        /// <summary>
        /// A typed item code (or barcode) wins over the item selected in the list. The same item
        /// from the same warehouse is not added twice.
        /// </summary>
        public void OnAddPressed(string itemCode)
        {
            try
            {
                // Checked first, so with the flag off even a valid item and warehouse are
                // rejected.
                if (!AL.Configuration.CanInsertNewMaterialsIntoPOs)
                {
                    Screen.ClearItemCodeField();
                    Screen.FocusOnItemCodeField();
                    ShowErrorMessage("InsertNewMaterialNotAllowed");
                    return;
                }

                Item item = SelectedItem;
                if (!string.IsNullOrEmpty(itemCode))
                    item = AvailableItems.Find(i => i.Code == itemCode || (i.Barcodes != null && i.Barcodes.Contains(itemCode)));
                // Null when nothing was typed or selected, or when the typed text matched nothing.
                // A wrong typed code never falls back to the list selection.
                if (item == null)
                {
                    Screen.ClearItemCodeField();
                    Screen.FocusOnItemCodeField();
                    ShowErrorMessage("InvalidItemCode", itemCode);
                    return;
                }
                if (SelectedWarehouse == null)
                {
                    Screen.FocusOnWarehouseField();
                    ShowErrorMessage("PleaseSelectAValidWarehouseFirst");
                    return;
                }
                // Keyed on item and warehouse together. Item A from warehouse 01 and then from 02
                // gives two lines, but A from 01 twice is refused.
                if (AL.CurrentJob.Materials.Exists(m => m.ItemCode == item.Code && m.WarehouseCode == SelectedWarehouse.Code))
                {
                    ShowErrorMessage("ItemIsAlreadyAdded", item.Code);
                    return;
                }

                var newMaterial = new JobMaterial();
                newMaterial.InventoryUoM = item.UoM;
                newMaterial.IsNew = true;
                newMaterial.IsBatch = item.IsBatch;
                newMaterial.IsSerial = item.IsSerial;
                newMaterial.ItemCode = item.Code;
                newMaterial.ItemName = item.Name;
                // New lines start with zero planned and booked quantities, and nothing here asks
                // for an amount.
                newMaterial.PlannedQuantity = 0;
                newMaterial.Quantity = 0;
                newMaterial.SerialBatchNumbers = new List<JobSerialBatch>();
                newMaterial.WarehouseCode = SelectedWarehouse.Code;
                newMaterial.Barcodes = item.Barcodes;
                AL.CurrentJob.Materials.Add(newMaterial);

                // The materials screen shows the new line when it comes back into view.
                Screen.Close();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        #endregion

        #region Utility

        private List<Warehouse> GetWarehouses()
        {
            // Lazy cache. The first call queries the service, and later calls reuse the list, even
            // an empty one, for the life of this presenter.
            if (AvailableWarehouses == null)
            {
                using (MWService service = new MWService())
                {
                    AvailableWarehouses = service.Instance.QueryWarehouses(BLRequestCtx) ?? new List<Warehouse>();
                }
            }
            return AvailableWarehouses;
        }

        #endregion
    }
}
