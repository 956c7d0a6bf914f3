/*
 * Drives the materials screen, where consumed quantities are entered for the materials of the
 * shared AL.CurrentJob. A material is selected by focusing a list row or by scanning an item code
 * or barcode. When configuration allows, scanning an unknown item appends it as a new material.
 * Entered quantities are added to, or replace, the selected material's quantity. Whenever its
 * serial or batch numbers stop matching that quantity, the matching picker screen opens, fed
 * through AL.SerialBatchPickerCurrentMaterial and AL.SerialBatchItems. Done refuses to continue
 * while any material is out of step, and otherwise opens the job confirmation screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppLogicBaseCustomization;
using NorreRio.EventInterfaces;
using NorreRio.Screens;
using BXMWData;
using BxServiceCommon.Data;

namespace NorreRio.Events
{
    public class MaterialsEvents : EventsBase, IMaterialsEvents
    {
        #region Properties

        protected IMaterialsScreen Screen
        {
            get { return (IMaterialsScreen)base.Screen; }
        }

        /// <summary>
        /// Set by OnFocusedMaterialChanged. The quantity and serial/batch handlers show an error
        /// and stop while it is null.
        /// </summary>
        [CustomExposedProperty("SelectedMaterial")]
        private JobMaterial SelectedMaterial { get; set; }

        #endregion

        #region Constructor

        public MaterialsEvents(IMaterialsScreen screen) : base(screen)
        {
        }

        #endregion

        #region EventsBase methods

        public override void OnLoad()
        {
            try
            {
                base.OnLoad();

                // View mode disables the inputs, but the list and text boxes are still bound
                // below.
                if (AL.CurrentJobBookingMode == BookingMode.View)
                {
                    Screen.DisableControlsInViewMode();
                }

                // The list is bound to the job's own materials list, so changes to its items here
                // are changes to AL.CurrentJob.
                Screen.SetListDataSource(AL.CurrentJob.Materials);
                Screen.SetInformationTextBoxes(AL.CurrentJob);
                // The serial/batch button is enabled only when configuration does not skip the
                // picker screens.
                Screen.SetSerialBatchButtonEnabled(!AL.Configuration.SkipMaterialSerialBatchQuantitiesScreen);

                if (!AL.Configuration.CanInsertNewMaterialsIntoPOs)
                {
                    Screen.DisableItemPicking();
                }
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        /// <summary>
        /// Rebinds the list from AL.CurrentJob.Materials and refreshes the fields. Unlike the other
        /// handlers, it has no exception handler.
        /// </summary>
        public void OnActivate()
        {
            Screen.SetListDataSource(AL.CurrentJob.Materials);
            Screen.RefreshUIFields();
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

        #region IMaterialsEvents methods

        /// <summary>
        /// Adding and updating differ only in whether the entered quantity is added to the current
        /// quantity or replaces it.
        /// </summary>
        public void OnAddSelectedItem(decimal quantity)
        {
            RefreshSelectedItem(quantity, false);
        }

        public void OnUpdateSelectedItem(decimal quantity)
        {
            RefreshSelectedItem(quantity, true);
        }

        /// <summary>
        /// Applies the quantity to SelectedMaterial, opens a picker if needed, then clears and
        /// focuses the entry fields for the next scan.
        /// </summary>
        private void RefreshSelectedItem(decimal quantity, bool isUpdate)
        {
            try
            {
                if (SelectedMaterial == null)
                {
                    ShowErrorMessage("PleaseSelectAMaterialFirst");
                    Screen.ClearItemCodeField();
                    Screen.FocusOnItemCodeField();
                    return;
                }
                // Add mode accumulates: 4 plus an entry of 3 gives 7, while update mode sets 3. In
                // add mode a negative entry lowers the total.
                if (isUpdate)
                    SelectedMaterial.Quantity = quantity;
                else
                    SelectedMaterial.Quantity += quantity;

                // Quantities never stay below zero: 5 plus an entry of -8 would give -3, which is
                // set to 0.
                if(SelectedMaterial.Quantity < 0)
                    SelectedMaterial.Quantity = 0;

                Screen.RefreshUIFields();
                Screen.UpdateMaterialOnScreen();
                // Opens the matching serial or batch picker when the material's numbers no longer
                // match its quantity, unless the configuration skips that screen.
                if (!AL.Configuration.SkipMaterialSerialBatchQuantitiesScreen && IsMaterialNeedSerialBatchAdjusting(SelectedMaterial))
                    HandleSerialBatchAdjusting();

                Screen.ClearItemCodeField();
                Screen.ClearQuantityField();
                Screen.FocusOnItemCodeField();

            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        /// <summary>
        /// A serial material needs one number per unit. A batch material needs batch quantities
        /// that sum to its quantity. Any other material never needs adjusting.
        /// </summary>
        private bool IsMaterialNeedSerialBatchAdjusting(JobMaterial material)
        {
            if (material.IsSerial)
            {
                // The cast drops the fraction, so a quantity of 3.7 matches exactly 3 serial
                // numbers.
                return (int) material.Quantity != material.SerialBatchNumbers.Count;
            }
            else if (material.IsBatch)
            {
                // Example: batches holding 2 and 1.5 sum to 3.5, so a material quantity of 3.5
                // passes and 4 does not.
                var quantity = 0M;
                foreach (var batchNumber in material.SerialBatchNumbers)
                {
                    quantity += batchNumber.Quantity;
                }
                return quantity != material.Quantity;
            }
            return false;
        }

        /// <summary>
        /// Fills the shared AL picker state for SelectedMaterial before opening a picker screen.
        /// The picker then works from AL.SerialBatchPickerCurrentMaterial and AL.SerialBatchItems.
        /// </summary>
        private void HandleSerialBatchAdjusting()
        {
            AL.SerialBatchPickerCurrentMaterial = SelectedMaterial;
            using (var service = new MWService())
            {
                if (AL.SerialBatchPickerCurrentMaterial.IsSerial)
                {
                    //Get all existing serial numbers to update with current quantity and set selected quantity
                    AL.SerialBatchItems = new List<SerialBatchNumber>();

                    // Each serial number already on the material is looked up for this item and
                    // warehouse. Numbers the service does not return are left out of the picker's
                    // list.
                    foreach (var jobSerialBatch in AL.SerialBatchPickerCurrentMaterial.SerialBatchNumbers)
                    {
                        var existingSerialNumber = service.Instance.GetSerialNumberForItem(BLRequestCtx, AL.SerialBatchPickerCurrentMaterial.ItemCode, jobSerialBatch.SerialBatchNumber, AL.SerialBatchPickerCurrentMaterial.WarehouseCode);
                        if (existingSerialNumber != null)
                            AL.SerialBatchItems.Add(existingSerialNumber);
                    }
                    UI.NewMaterialSerialNumberPickerScreen();
                }
                else if (AL.SerialBatchPickerCurrentMaterial.IsBatch)
                {
                    // Batches come from the service for the item's warehouse and replace any
                    // previous list in AL.SerialBatchItems.
                    AL.SerialBatchItems = service.Instance.QueryBatchNumbersForItem(BLRequestCtx, AL.SerialBatchPickerCurrentMaterial.ItemCode, AL.SerialBatchPickerCurrentMaterial.WarehouseCode);
                    //Get all existing batch numbers to update with current quantity and set selected quantity
                    var batchesByNumber = new Dictionary<string, SerialBatchNumber>();
                    foreach (var item in AL.SerialBatchItems)
                    {
                        // Dictionary.Add throws on a repeated batch number. That exception ends in
                        // the calling event's handler, and no picker is opened.
                        batchesByNumber.Add(item.Number, item);
                    }
                    // Preselects the quantity the job already holds for each batch. Job batches
                    // that the service did not return are not shown.
                    foreach (var jobBatchNumber in AL.SerialBatchPickerCurrentMaterial.SerialBatchNumbers)
                    {
                        if (batchesByNumber.ContainsKey(jobBatchNumber.SerialBatchNumber))
                            batchesByNumber[jobBatchNumber.SerialBatchNumber].SelectedQuantity = jobBatchNumber.Quantity;
                    }
                    UI.NewMaterialBatchNumberPickerScreen();
                }
            }
        }

        /// <summary>
        /// Clears the entry fields, so a quantity typed for the previous material is not carried
        /// over to the new one.
        /// </summary>
        public void OnFocusedMaterialChanged(JobMaterial material)
        {
            try
            {
                SelectedMaterial = material;
                Screen.ClearItemCodeField();
                Screen.ClearQuantityField();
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
                Screen.CloseScreen();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        /// <summary>
        /// Unlike RefreshSelectedItem, this opens the picker whether or not the numbers match, as
        /// long as the material is serial or batch managed. When configuration skips the pickers,
        /// it does nothing after the checks.
        /// </summary>
        public void OnSerialBatchPressed()
        {
            try
            {
                if (SelectedMaterial == null)
                {
                    ShowErrorMessage("PleaseSelectAMaterialFirst");
                    Screen.ClearItemCodeField();
                    Screen.FocusOnItemCodeField();
                    return;
                }
                if (!SelectedMaterial.IsBatch && !SelectedMaterial.IsSerial)
                {
                    ShowErrorMessage("ThisMaterialIsNotASerialNeitherABatchItem");
                    Screen.ClearItemCodeField();
                    Screen.FocusOnItemCodeField();
                    return;
                }
                if (!AL.Configuration.SkipMaterialSerialBatchQuantitiesScreen)
                    HandleSerialBatchAdjusting();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        public void OnDonePressed()
        {
            try
            {
                // The check runs only when the job is editable and the pickers are in use. It
                // stops at the first mismatched material and names its item code.
                if (AL.CurrentJobBookingMode != BookingMode.View && !AL.Configuration.SkipMaterialSerialBatchQuantitiesScreen)
                {
                    foreach (var material in AL.CurrentJob.Materials)
                    {
                        if (IsMaterialNeedSerialBatchAdjusting(material))
                        {
                            ShowErrorMessage("SerialBatchQuantityError", material.ItemCode);
                            return;
                        }
                    }
                }
                UI.NewJobConfirmationScreen();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        public void OnItemCFLClicked()
        {
            try
            {
                UI.NewMaterialPickerScreen();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        /// <summary>
        /// The first material whose item code or any barcode matches is selected. Otherwise, when
        /// allowed, the item is fetched from the service and appended. Empty input is ignored.
        /// </summary>
        public void OnTextItemScanned(string itemCodeOrBarcode)
        {
            try
            {
                if (!string.IsNullOrEmpty(itemCodeOrBarcode))
                {
                    foreach (var m in AL.CurrentJob.Materials)
                    {
                        // string.Equals compares ordinally and is case-sensitive, so item codes
                        // must match exactly.
                        if (m.ItemCode.Equals(itemCodeOrBarcode) || (m.Barcodes != null && m.Barcodes.Contains(itemCodeOrBarcode)))
                        {
                            Screen.SelectItem(m);
                            return;
                        }
                    }

                    if (AL.Configuration.CanInsertNewMaterialsIntoPOs)
                    {
                        using (var service = new MWService())
                        {
                            var item = service.Instance.GetItemByItemCodeOrBarcode(BLRequestCtx, itemCodeOrBarcode);
                            if (item == null)
                            {
                                Screen.ClearItemCodeField();
                                Screen.FocusOnItemCodeField();
                                ShowErrorMessage("InvalidItemCodeOrBarcode", itemCodeOrBarcode);
                                return;
                            }

                            // The new material starts with zero planned and consumed quantity, an
                            // empty number list and the item's default warehouse. The scan only
                            // selects it; its quantity comes from a later add or update.
                            var newMaterial = new JobMaterial();
                            newMaterial.InventoryUoM = item.UoM;
                            newMaterial.IsNew = true;
                            newMaterial.IsBatch = item.IsBatch;
                            newMaterial.IsSerial = item.IsSerial;
                            newMaterial.ItemCode = item.Code;
                            newMaterial.ItemName = item.Name;
                            newMaterial.PlannedQuantity = 0;
                            newMaterial.Quantity = 0;
                            newMaterial.SerialBatchNumbers = new List<JobSerialBatch>();
                            newMaterial.WarehouseCode = item.DefaultWarehouseCode;
                            newMaterial.Barcodes = item.Barcodes;

                            // It is added to the shared job's list, so it becomes part of the job
                            // booked later, flagged with IsNew.
                            AL.CurrentJob.Materials.Add(newMaterial);
                            Screen.RefreshUIFieldsOfMaterial(newMaterial);
                            Screen.SelectItem(newMaterial);
                        }
                    }
                    else
                    {
                        Screen.ClearItemCodeField();
                        Screen.FocusOnItemCodeField();
                        ShowErrorMessage("InsertNewMaterialNotAllowed");
                    }
                }
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        #endregion
    }
}
