/*
 * Lets the user pick serial numbers for a material, one unit per serial, and writes them back as
 * the material's job lines. The selection is the membership of AL.SerialBatchItems itself. A
 * scanned serial that is not already listed is looked up through MWService and appended, and
 * OnDeletePressed removes the selected entry. The list's count is the selected quantity shown on
 * screen. OnProcessSelectedNumbers compares that count with the material's quantity, merges the
 * list into SerialBatchNumbers and closes the screen.
 */
using System;
using System.Collections.Generic;
using AppLogicBaseCustomization;
using NorreRio.EventInterfaces;
using NorreRio.Screens;

namespace NorreRio.Events
{
    public class MaterialSerialNumberPickerEvents : EventsBase, IMaterialSerialNumberPickerEvents
    {
        /// <summary>
        /// Hides the base Screen with this picker's interface; the cast throws when the base screen
        /// is of another type.
        /// </summary>
        protected new IMaterialSerialNumberPickerScreen Screen
        {
            get { return (IMaterialSerialNumberPickerScreen)base.Screen; }
        }

        /// <summary>
        /// Written only by OnSerialNumberSelect; OnDeletePressed works from
        /// AL.SelectedSerialBatchItem instead.
        /// </summary>
        [CustomExposedProperty("SelectedSerial")]
        private BXMWData.SerialBatchNumber SelectedSerialNumber { get; set; }

        #region Constructors

        public MaterialSerialNumberPickerEvents(IMaterialSerialNumberPickerScreen screen)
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
                // The material quantity is cast to int for display, which drops any fraction, e.g.
                // 2.5 shows as 2.
                Screen.UpdateQuantityFields(AL.SerialBatchItems.Count, (int)AL.SerialBatchPickerCurrentMaterial.Quantity, AL.SerialBatchPickerCurrentMaterial.InventoryUoM);
                if (AL.CurrentJobBookingMode == BookingMode.View) Screen.DisableControlsInViewMode();
                Screen.SetListDataSource(AL.SerialBatchItems);
                Screen.SetInformationTextBoxes(AL.SerialBatchPickerCurrentMaterial);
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

        #region Screen's events implementation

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

        public void OnSerialNumberScanned(string serialNumber)
        {
            try
            {
                // Empty input is ignored without a message.
                if (string.IsNullOrEmpty(serialNumber)) return;
                foreach (BXMWData.SerialBatchNumber serialEntity in AL.SerialBatchItems)
                {
                    // Matching ignores case under the current culture; a serial already listed is
                    // only selected again, never added twice.
                    if (serialEntity.Number.Equals(serialNumber, StringComparison.CurrentCultureIgnoreCase))
                    {
                        Screen.SelectSerialBatchItem(serialEntity);                        
                        Screen.ClearSerialNumberField();
                        Screen.FocusOnSerialNumberField();
                           return;
                    }
                }

                // A serial not in the list is looked up by item code, serial and warehouse; the
                // service object is disposed when the block ends.
                using (MWService service = new MWService())
                {
                    BXMWData.SerialBatchNumber serialBatchItem = service.Instance.GetSerialNumberForItem(BLRequestCtx, AL.SerialBatchPickerCurrentMaterial.ItemCode, serialNumber, AL.SerialBatchPickerCurrentMaterial.WarehouseCode);
                    // A null result is treated as not found; in both outcomes the field is cleared
                    // and the count redrawn.
                    if (serialBatchItem == null)
                    {
                        ShowErrorMessage("NoSerialNumberFoundForNumber", serialNumber);
                    }
                    else
                    {
                        AL.SerialBatchItems.Add(serialBatchItem);
                        Screen.SelectSerialBatchItem(serialBatchItem);
                    }
                    Screen.ClearSerialNumberField();
                    Screen.FocusOnSerialNumberField();
                    Screen.UpdateQuantityFields(AL.SerialBatchItems.Count, (int)AL.SerialBatchPickerCurrentMaterial.Quantity, AL.SerialBatchPickerCurrentMaterial.InventoryUoM);                    
                }                
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnProcessSelectedNumbers()
        {
            try
            {
                if (AL.CurrentJobBookingMode != BookingMode.View)
                {
                    // The count must equal the material quantity unless that quantity is zero.
                    // Quantity 3 with 2 serials listed is refused, while quantity 0 with 2 listed
                    // becomes 2 on the next line.
                    if (AL.SerialBatchPickerCurrentMaterial.Quantity != AL.SerialBatchItems.Count && AL.SerialBatchPickerCurrentMaterial.Quantity != 0)
                    {
                        ShowErrorMessage("SerialBatchQuantityError", AL.SerialBatchPickerCurrentMaterial.ItemCode);
                        return;
                    }
                    if (AL.SerialBatchPickerCurrentMaterial.Quantity == 0) AL.SerialBatchPickerCurrentMaterial.Quantity = AL.SerialBatchItems.Count;

                    // Starts with every existing line; lines whose serial is still listed are
                    // taken out, and the rest are removed at the end.
                    List<BXMWData.JobSerialBatch> itemsToRemove = new List<BXMWData.JobSerialBatch>(AL.SerialBatchPickerCurrentMaterial.SerialBatchNumbers);
                    Dictionary<string, BXMWData.JobSerialBatch> existingLinesByNumber = new Dictionary<string, BXMWData.JobSerialBatch>();
                    foreach (var item in AL.SerialBatchPickerCurrentMaterial.SerialBatchNumbers)
                    {
                        // Two existing lines with the same number make Add throw; the catch
                        // reports it and the screen stays open.
                        existingLinesByNumber.Add(item.SerialBatchNumber, item);
                    }
                    // Every listed serial counts as selected. Existing lines keep their quantity
                    // as is, and new ones get quantity 1 and carry the item's SystemSerial.
                    foreach (var item in AL.SerialBatchItems)
                    {
                        if (existingLinesByNumber.ContainsKey(item.Number))
                        {
                            itemsToRemove.Remove(existingLinesByNumber[item.Number]);
                        }
                        else
                        {
                            AL.SerialBatchPickerCurrentMaterial.SerialBatchNumbers.Add(
                                new BXMWData.JobSerialBatch
                                    {
                                        IsNew = true,
                                        Quantity = 1,
                                        IsSerial = true,
                                        SerialBatchNumber = item.Number,
                                        SystemSerial = item.SystemSerial
                                    });
                        }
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

        public void OnSerialNumberSelect(BXMWData.SerialBatchNumber serialBatchItem)
        {
            try
            {
                AL.SelectedSerialBatchItem = serialBatchItem;
                SelectedSerialNumber = serialBatchItem;
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnDeletePressed()
        {
            try
            {
                if (AL.SelectedSerialBatchItem == null)
                {
                    ShowErrorMessage("YouShouldPickASerialNumberFirst");
                }
                else
                {
                    // After removal the first remaining entry is selected, or none when the list
                    // is empty; this method itself does not reset AL.SelectedSerialBatchItem.
                    AL.SerialBatchItems.Remove(AL.SelectedSerialBatchItem);
                    Screen.SelectSerialBatchItem(AL.SerialBatchItems.Count == 0 ? null : AL.SerialBatchItems[0]);
                }
                // Runs in both branches so the count on screen matches the list.
                Screen.UpdateQuantityFields(AL.SerialBatchItems.Count, (int)AL.SerialBatchPickerCurrentMaterial.Quantity, AL.SerialBatchPickerCurrentMaterial.InventoryUoM);
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }
        #endregion
    }
}
