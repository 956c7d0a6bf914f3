/*
 * Drives the serial number screen for one product of the shared job. Scanned numbers are added to
 * the product's list, selected rows can be deleted, and the screen keeps showing the scanned count
 * against the target quantity. OnLoad copies the product and target from AL into its own
 * properties, and all later handlers use those copies. Done checks the count against the target
 * and then calls AL.PerformBookingForCurrentByProducts. OnUpdateSerialQty instead adopts the
 * scanned count as the new quantity before doing the same.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorreRio.EventInterfaces;
using NorreRio.Screens;

using BXMWData;
using BxServiceCommon.Data;
using AppLogicBaseCustomization;

namespace NorreRio.Events
{
    public class ProductSerialNumbersEvents : EventsBase, IProductSerialNumbersEvents
    {
        protected IProductSerialNumbersScreen Screen
        {
            get { return (IProductSerialNumbersScreen)base.Screen; }
        }

        [CustomExposedProperty("SelectedSerial")]
        private JobSerialBatch SelectedSerialNumber { get; set; }

        /// <summary>
        /// This screen's product and target, kept apart from AL, which the by-products screen points
        /// at a by-product while this screen waits below it.
        /// </summary>
        private JobProduct Product { get; set; }
        /// <summary>
        /// Target number of serial numbers. It is set in OnLoad and replaced by the scanned count
        /// in OnUpdateSerialQty.
        /// </summary>
        private decimal ProductQuantity { get; set; }

        #region Constructor

        public ProductSerialNumbersEvents(IProductSerialNumbersScreen screen)
            : base(screen)
        {
        }

        #endregion

        #region EventsBase methods

        public override void OnLoad()
        {
            try
            {
                base.OnLoad();
                // Captured before UpdateQuantities and the list binding, because both read these
                // properties.
                Product = AL.SerialBatchPickerCurrentProduct;
                ProductQuantity = AL.SerialBatchPickerCurrentProductQuantity;

                UpdateQuantities();

                if (AL.CurrentJobBookingMode == BookingMode.View)
                    Screen.DisableControlsInViewMode();

                Screen.SetListDataSource(Product.SerialBatchNumbers);
                Screen.SetInformationTextBoxes(AL.CurrentJob);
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

        #region IProductSerialNumbersEvents

        public void OnSerialNumberScanned(string serialNumber)
        {
            try
            {
                if (string.IsNullOrEmpty(serialNumber))
                    return;

                // A number already on the product is selected instead of added again, so scanning
                // never lists the same number twice.
                var serialItem = Product.SerialBatchNumbers.FirstOrDefault(item => item.SerialBatchNumber == serialNumber);

                if (serialItem != null)
                {
                    Screen.SelectSerialBatchItem(serialItem);
                    Screen.ClearSerialNumberField();
                    Screen.FocusOnSerialNumberField();
                    return;
                }

                var newSerial = new JobSerialBatch();
                newSerial.IsNew = true;
                newSerial.IsSerial = true;
                // Each serial number stands for one unit.
                newSerial.Quantity = 1;
                newSerial.SerialBatchNumber = serialNumber;

                Product.SerialBatchNumbers.Add(newSerial);
                Screen.AddSerialNumberItem(newSerial);

                Screen.ClearSerialNumberField();
                Screen.FocusOnSerialNumberField();

                UpdateQuantities();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        private void UpdateQuantities()
        {
            // The target is shown as a whole number; the cast drops any fraction, so 2.5 shows as
            // 2.
            Screen.UpdateQuantityFields(Product.SerialBatchNumbers.Count, (int)ProductQuantity, Product.InventoryUoM);
        }

        public void OnSelectedSerialNumberChanged(JobSerialBatch serialItem)
        {
            try
            {
                // The selection is also written to the shared AL.SelectedJobSerialBatch.
                AL.SelectedJobSerialBatch = serialItem;
                SelectedSerialNumber = serialItem;
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        public void OnDeletePressed()
        {
            try
            {
                // Delete works on this screen's selection, which is set by
                // OnSelectedSerialNumberChanged.
                if (SelectedSerialNumber == null)
                {
                    ShowErrorMessage("YouShouldPickASerialNumberFirst");
                    return;
                }
                Product.SerialBatchNumbers.Remove(SelectedSerialNumber);
                Screen.RemoveSerialNumberItem(SelectedSerialNumber);

                UpdateQuantities();
            }
            catch (Exception e)
            {
                UI.HandleException(e);
            }
        }

        /// <summary>
        /// Outside View mode, the scanned count must equal the target. Three numbers against a
        /// target of 3 pass, and 2 against 3 is an error. Three numbers against a target of 0 open
        /// a Yes/No message box instead, while an empty list against 0 passes.
        /// </summary>
        public void OnDonePressed()
        {
            try
            {
                if (AL.CurrentJobBookingMode != BookingMode.View)
                {
                    var count = Product.SerialBatchNumbers.Count;
                    if (count > 0 && ProductQuantity == 0)
                    {
                        UI.NewMessageBoxScreen(
                            Screen,
                            MessageType.Info,
                            UI.TranslateText("SerialBatchNumberQuantityDoesNotMatch",Product.ProductCode),
                            "Yes",
                            "No",
                            null,
                            null);
                        return;
                    }
                    else if (count != ProductQuantity || Product.SerialBatchNumbers.Count != ProductQuantity)
                    {
                        ShowErrorMessage("SerialBatchQuantityError", Product.ProductCode);
                        return;
                    }
                    ProductQuantity = count;
                }
                // Reached only in View mode or after the count checks have passed.
                AL.PerformBookingForCurrentByProducts();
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
        /// Button 1 accepts the scanned count as the quantity and then finishes as Done does; any
        /// other value does nothing.
        /// </summary>
        public void OnUpdateSerialQty(int button)
        {
            try
            {
                if (button == 1)
                {
                    var count = Product.SerialBatchNumbers.Count;
                    ProductQuantity = count;
                    // A by-product (opened from the by-products screen) only takes the count as
                    // its completed quantity; the job and its main product stay as they are.
                    if (Product != AL.CurrentJob.MainProduct)
                        Product.CompletedQuantity = count;
                    else
                    {
                        // Rebuilds the job from the selected resource with the count as completed
                        // quantity, keeping the resource quantity, IsNew and IsFinished. It then
                        // moves this screen's number list onto the new job's main product.
                        AL.CurrentJob = AL.CreateNewJob(AL.SelectedResource, count, AL.CurrentJob.CompletedResourceQty, true, AL.SelectedResource.JobPlannedQuantity, AL.SelectedResource.SetupPlannedQuantity, AL.CurrentJob.IsNew, AL.CurrentJob.IsFinished);
                        AL.CurrentJob.MainProduct.SerialBatchNumbers = Product.SerialBatchNumbers;
                    }
                    // ProductQuantity now equals the count, so the count check in OnDonePressed
                    // passes and booking continues.
                    OnDonePressed();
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
