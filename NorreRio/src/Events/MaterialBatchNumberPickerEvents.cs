/*
 * Lets the user spread a material's quantity over batch numbers and writes the result back as the
 * material's job lines. OnLoad binds AL.SerialBatchItems and AL.SerialBatchPickerCurrentMaterial
 * to the screen. A scan or a list pick sets AL.SelectedSerialBatchItem, which OnAddQuantity and
 * OnUpdateQuantity then change through RefreshQuantity. The chosen amounts live in each item's
 * SelectedQuantity and are summed on demand by SelectedBatchesQuantity. OnProcessSelectedNumbers
 * checks that sum against the material's quantity, merges the selections into the material's
 * SerialBatchNumbers and closes the screen; in view mode it only closes.
 */
using System;
using System.Collections.Generic;
using AppLogicBaseCustomization;
using NorreRio.EventInterfaces;
using NorreRio.Screens;

namespace NorreRio.Events
{
    public class MaterialBatchNumberPickerEvents : EventsBase, IMaterialBatchNumberPickerEvents
    {

        /// <summary>
        /// Hides the base Screen with the picker's own interface; the cast throws when the base
        /// screen is of another type.
        /// </summary>
        protected new IMaterialBatchNumberPickerScreen Screen
        {
            get { return (IMaterialBatchNumberPickerScreen)base.Screen; }
        }

        /// <summary>
        /// Written only by OnSelectBatchNumber; nothing in this class reads it, since
        /// RefreshQuantity works from AL.SelectedSerialBatchItem.
        /// </summary>
        [CustomExposedProperty("SelectedBatch")]
        private BXMWData.SerialBatchNumber SelectedBatchNumber { get; set; }

        #region Constructors

        public MaterialBatchNumberPickerEvents(IMaterialBatchNumberPickerScreen screen)
            : base(screen)
        {

        }
        #endregion
        #region Operation's interface implementation

        public override void OnLoad()
        {
            try
            {
                base.OnLoad();
                Screen.UpdateQuantityFields(this.SelectedBatchesQuantity, AL.SerialBatchPickerCurrentMaterial.Quantity, AL.SerialBatchPickerCurrentMaterial.InventoryUoM);
                Screen.SetListDataSource(AL.SerialBatchItems, AL.SerialBatchPickerCurrentMaterial.SerialBatchNumbers);
                Screen.SetInformationTextBoxes(AL.SerialBatchPickerCurrentMaterial);
                if (AL.CurrentJobBookingMode == BookingMode.View) Screen.DisableControlsInViewMode();
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public override void OnUnload()
        {
            try
            {
                base.OnUnload();
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }
        #endregion

        #region Screen's event implementation
        public void OnProcessSelectedNumbers()
        {
            try
            {
                if (AL.CurrentJobBookingMode != BookingMode.View)
                {
                    // A material quantity of zero accepts any total. With quantity 10 and
                    // selections of 4 and 5, the sum 9 shows an error and keeps the screen open;
                    // with quantity 0, the same 9 becomes the material's quantity on the next
                    // line.
                    if (this.SelectedBatchesQuantity != AL.SerialBatchPickerCurrentMaterial.Quantity && AL.SerialBatchPickerCurrentMaterial.Quantity != 0)
                    {
                        ShowErrorMessage("SerialBatchQuantityError", AL.SerialBatchPickerCurrentMaterial.ItemCode);
                        return;
                    }
                    if (AL.SerialBatchPickerCurrentMaterial.Quantity == 0) AL.SerialBatchPickerCurrentMaterial.Quantity = this.SelectedBatchesQuantity;

                    // Starts as a copy of every existing line, and each line matched by a selected
                    // batch is taken out. What is left belongs to batches no longer selected and
                    // is removed at the end, working from this separate list so the material's
                    // list is not changed while it is enumerated.
                    List<BXMWData.JobSerialBatch> itemsToRemove = new List<BXMWData.JobSerialBatch>(AL.SerialBatchPickerCurrentMaterial.SerialBatchNumbers);
                    Dictionary<string, BXMWData.JobSerialBatch> existingLinesByNumber = new Dictionary<string, BXMWData.JobSerialBatch>();
                    foreach (var item in AL.SerialBatchPickerCurrentMaterial.SerialBatchNumbers)
                    {
                        // Two existing lines with the same number make Add throw; the catch
                        // reports it and the screen stays open with no line added, updated or
                        // removed.
                        existingLinesByNumber.Add(item.SerialBatchNumber, item);
                    }
                    // Only batches with a positive SelectedQuantity yield lines; an existing line
                    // whose batch is now at zero stays in itemsToRemove.
                    foreach (BXMWData.SerialBatchNumber item in AL.SerialBatchItems)
                        if (item.SelectedQuantity > 0)
                        {
                            if (existingLinesByNumber.ContainsKey(item.Number))
                            {
                                itemsToRemove.Remove(existingLinesByNumber[item.Number]);
                                // The existing line's quantity is replaced by the selection, not
                                // added to it.
                                existingLinesByNumber[item.Number].Quantity = item.SelectedQuantity;
                            }
                            else
                                AL.SerialBatchPickerCurrentMaterial.SerialBatchNumbers.Add(new BXMWData.JobSerialBatch { IsNew = true, Quantity = item.SelectedQuantity, IsSerial = false, SerialBatchNumber = item.Number });
                        }
                    foreach (var item in itemsToRemove)
                    {
                        AL.SerialBatchPickerCurrentMaterial.SerialBatchNumbers.Remove(item);
                    }
                }
                Screen.CloseScreen();
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnBatchNumberScanned(string batchNumber)
        {
            try
            {
                // Empty input is ignored without a message.
                if (string.IsNullOrEmpty(batchNumber)) return;
                foreach (BXMWData.SerialBatchNumber batch in AL.SerialBatchItems)
                {
                    // Numbers match exactly and case-sensitively. On a hit, focus moves to the
                    // quantity field so the next entry is that batch's amount; on a miss, focus
                    // returns to the number field for a rescan.
                    if (batch.Number == batchNumber)
                    {
                        Screen.SelectSerialBatchItem(batch);                        
                        Screen.ClearBatchNumberField();
                        Screen.ClearBatchQuantityField();
                        Screen.FocusOnBatchQuantityField();
                        return;
                    }
                }

                ShowErrorMessage("NoBatchNumberFoundForNumber", batchNumber);
                Screen.ClearBatchNumberField();
                Screen.FocusOnBatchNumberField();
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        /// <summary>
        /// Recomputed on each read from every item, e.g. selections of 3, 0 and 2.5 give 5.5.
        /// </summary>
        private decimal SelectedBatchesQuantity
        {
            get
            {
                decimal qty = 0;

                foreach (BXMWData.SerialBatchNumber item in AL.SerialBatchItems)
                {
                    qty += item.SelectedQuantity;
                }

                return qty;
            }
        }

        public void OnSelectBatchNumber(BXMWData.SerialBatchNumber serialBatchItem)
        {
            try
            {
                AL.SelectedSerialBatchItem = serialBatchItem;
                SelectedBatchNumber = serialBatchItem;
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnCancelPressed()
        {
            try
            {
                Screen.CloseScreen();
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }
        #endregion

        public void OnAddQuantity(decimal quantity)
        {
            RefreshQuantity(quantity, false);
        }

        public void OnUpdateQuantity(decimal quantity)
        {
            RefreshQuantity(quantity, true);
        }

        /// <summary>
        /// Add mode adds to the batch's current selection and update mode replaces it, but the
        /// result may not exceed AvailableQuantity. With 2 selected and 5 available, adding 4 gives
        /// 6 and is refused with nothing changed.
        /// </summary>
        private void RefreshQuantity(decimal quantity, bool isForUpdate)
        {
            try
            {
                if (AL.SelectedSerialBatchItem == null)
                {
                    ShowErrorMessage("YouShouldPickABatchNumberFirst");
                    return;
                }
                decimal newQuantity = (isForUpdate) ? quantity : quantity + AL.SelectedSerialBatchItem.SelectedQuantity;

                if (newQuantity > AL.SelectedSerialBatchItem.AvailableQuantity)
                {
                    ShowErrorMessage("QuantityMustBeNonNegativeAndNotGreaterThanAvailableQuantity");
                    return;
                }

                // A negative result passes the check and is stored, then clamped to 0, e.g.
                // updating to -3 leaves 0.
                AL.SelectedSerialBatchItem.SelectedQuantity = newQuantity;
                if (AL.SelectedSerialBatchItem.SelectedQuantity < 0) AL.SelectedSerialBatchItem.SelectedQuantity = 0;
                // The reference is kept so the selection can be restored after the list is
                // rebound.
                BXMWData.SerialBatchNumber selectedBatch = AL.SelectedSerialBatchItem;
                Screen.UpdateQuantityFields(this.SelectedBatchesQuantity, AL.SerialBatchPickerCurrentMaterial.Quantity, AL.SerialBatchPickerCurrentMaterial.InventoryUoM);
                Screen.SetListDataSource(AL.SerialBatchItems, AL.SerialBatchPickerCurrentMaterial.SerialBatchNumbers);
                Screen.SelectSerialBatchItem(selectedBatch);
                Screen.ClearBatchQuantityField();
                Screen.FocusOnBatchNumberField();
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }
    }
}
