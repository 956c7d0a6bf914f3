/*
 * Keeps the batch lines of a produced item. A scan selects a matching line or adds one with
 * quantity 0, add and update change the selected line's quantity, autopick fills lines from a
 * service query, and delete drops a line. The handlers take lines and target from Product and
 * ProductQuantity rather than from AL, and UpdateQuantities re-sums the lines onto the screen
 * after each change. OnDonePressed enforces the total outside view mode before calling
 * AL.PerformBookingForCurrentByProducts. OnUpdateBatchQty offers a route where the total replaces
 * the target and the job is rebuilt first.
 */
using System;
using AppLogicBaseCustomization;
using NorreRio.EventInterfaces;
using NorreRio.Screens;

namespace NorreRio.Events
{
    /// <summary>
    /// Event handler for assigning batch numbers to a produced item. Lines are added to
    /// AL.SerialBatchPickerCurrentProduct as it is when the screen loads, and their total must equal
    /// AL.SerialBatchPickerCurrentProductQuantity as it is then.
    /// </summary>
    public class ProductBatchNumbersEvents : EventsBase, IProductBatchNumbersEvents
    {
        /// <summary>
        /// Hides the base Screen with this screen's interface; the cast throws when the base screen
        /// is of another type.
        /// </summary>
        protected new IProductBatchNumbersScreen Screen
        {
            get { return (IProductBatchNumbersScreen)base.Screen; }
        }

        /// <summary>
        /// Set by OnSetSelectedItem; RefreshQuantity and OnDeletePressed act on this field, not on
        /// AL.SelectedJobSerialBatch.
        /// </summary>
        [CustomExposedProperty("SelectedBatch")]
        private BXMWData.JobSerialBatch SelectedBatchNumber { get; set; }

        /// <summary>
        /// This screen's product and target, kept apart from AL, which the by-products screen points
        /// at a by-product while this screen waits below it.
        /// </summary>
        private BXMWData.JobProduct Product { get; set; }
        /// <summary>
        /// The total the lines must reach, read by UpdateQuantities and OnDonePressed;
        /// OnUpdateBatchQty can replace it with the lines' sum.
        /// </summary>
        private decimal ProductQuantity { get; set; }

        #region Constructors

        public ProductBatchNumbersEvents(IProductBatchNumbersScreen screen)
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
                // Both values must be taken before UpdateQuantities and SetListDataSource, which
                // read Product; a null product makes those calls throw, and the catch reports it.
                Product = AL.SerialBatchPickerCurrentProduct;
                ProductQuantity = AL.SerialBatchPickerCurrentProductQuantity;
                UpdateQuantities();
                if (AL.CurrentJobBookingMode == BookingMode.View) Screen.DisableControlsInViewMode();
                Screen.SetListDataSource(Product.SerialBatchNumbers);
                // The information boxes are filled from AL.CurrentJob, not from the product.
                Screen.SetInformationTextBoxes(AL.CurrentJob);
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

        /// <summary>
        /// Re-sums the lines on each call rather than keeping a running total; lines of 4 and 6
        /// against a target of 10 show 10 of 10. It has no try block and relies on its callers'
        /// handlers.
        /// </summary>
        private void UpdateQuantities()
        {
            decimal selectedQuantity = 0;

            foreach (var item in Product.SerialBatchNumbers)
            {
                selectedQuantity += item.Quantity;
            }
            Screen.UpdateQuantityFields(selectedQuantity, ProductQuantity, Product.InventoryUoM);
        }
        #region Screen's event implementation

        public void OnBatchNumberScanned(string batchNumber)
        {
            try
            {
                if (string.IsNullOrEmpty(batchNumber)) return;
                // An exact match selects the existing line without changing its quantity and
                // returns focus to the number field for the next scan.
                foreach (BXMWData.JobSerialBatch batch in Product.SerialBatchNumbers)
                    if (batch.SerialBatchNumber == batchNumber)
                    {
                        Screen.ClearBatchNumberField();
                        Screen.SelectSerialBatchItem(batch);
                        Screen.FocusOnBatchNumberField();
                        return;
                    }

                // An unknown number becomes a new line with quantity 0, with no lookup. It is
                // added both to the data and to the screen list, and focus goes to the quantity
                // field so the amount is entered next.
                BXMWData.JobSerialBatch newBatchNumber = new BXMWData.JobSerialBatch();
                newBatchNumber.IsNew = true;
                newBatchNumber.IsSerial = false;
                newBatchNumber.Quantity = 0;
                newBatchNumber.SerialBatchNumber = batchNumber;
                Product.SerialBatchNumbers.Add(newBatchNumber);
                Screen.AddBatchNumberItem(newBatchNumber);
                Screen.SelectSerialBatchItem(newBatchNumber);
                Screen.ClearBatchNumberField();
                Screen.ClearBatchQuantityField();
                Screen.FocusOnBatchQuantityField();
                UpdateQuantities();
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnAddPressed(decimal quantity)
        {
            RefreshQuantity(quantity, false);
        }

        public void OnUpdatePressed(decimal quantity)
        {
            RefreshQuantity(quantity, true);
        }

        private void RefreshQuantity(decimal quantity, bool isForUpdate)
        {
            try
            {
                // Without a selected line, the quantity field is cleared and refocused so the
                // entry can be retried after picking a line.
                if (SelectedBatchNumber == null)
                {
                    ShowErrorMessage("YouShouldPickABatchNumberFirst");
                    Screen.ClearBatchQuantityField();
                    Screen.FocusOnBatchQuantityField();
                    return;
                }
                // No upper limit applies here, and a negative result is clamped. A line at 5 with
                // -8 added ends at 0, and an update with 7 sets 7.
                if (isForUpdate) SelectedBatchNumber.Quantity = quantity;
                else SelectedBatchNumber.Quantity += quantity;
                if (SelectedBatchNumber.Quantity < 0) SelectedBatchNumber.Quantity = 0;
                // Only the changed row is redrawn, then the totals.
                Screen.RefreshBatchNumberItem(SelectedBatchNumber);
                Screen.ClearBatchQuantityField();
                Screen.FocusOnBatchNumberField();
                UpdateQuantities();

            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnAutopickPressed()
        {  
            System.Collections.Generic.List<BXMWData.SerialBatchNumber> batches;
            try
            {
                // The planned quantity of the product on screen is passed as the amount to cover.
                using(MWService server = new MWService() )
                {
                    batches = server.Instance.QueryBatchNumbersAutomatically(BLRequestCtx,Product.PlannedQuantity);
                }

                // A null or empty result shows an error naming AL.CurrentJob.ProductName and
                // changes no line.
                if (batches == null || !(batches.Count > 0))
                {
                    ShowErrorMessage("NoBatchNumberFoundForProduct", AL.CurrentJob.ProductName);
                }
                else
                {                    
                    foreach (var batch in batches)
                    {
                        bool exists = false;
                        foreach (var batchNumber in Product.SerialBatchNumbers)
                        {
                            // A returned batch counts as existing only when both its number and
                            // the product's warehouse match. Otherwise a new line is added.
                            if (batchNumber.SerialBatchNumber == batch.Number && Product.Warehouse == batch.Warehouse)
                            {
                                exists = true;
                                // A matched line takes the returned SelectedQuantity; its row is
                                // redrawn only when that value differs.
                                if (batchNumber.Quantity != batch.SelectedQuantity)
                                {
                                    batchNumber.Quantity = batch.SelectedQuantity;
                                    Screen.RefreshBatchNumberItem(batchNumber);
                                }
                            }
                        }

                        if (!exists)
                        {
                            // Unlike lines created by a scan, autopicked lines set IsBatch.
                            var newBatchNumber = new BXMWData.JobSerialBatch()
                            {
                                IsNew = true,
                                IsSerial = false,
                                IsBatch = true,
                                Quantity = batch.SelectedQuantity,
                                SerialBatchNumber = batch.Number
                            };
                            Product.SerialBatchNumbers.Add(newBatchNumber);
                            Screen.AddBatchNumberItem(newBatchNumber);
                        }

                        // Totals are refreshed after each returned batch, inside the loop.
                        UpdateQuantities();
                    }
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }

        }

        public void OnDonePressed()
        {
            try
            {
                // In view mode the total is not checked, and AL.PerformBookingForCurrentByProducts
                // is called directly.
                if (AL.CurrentJobBookingMode != BookingMode.View)
                {
                    decimal totalQuantity = 0;

                    foreach (var item in Product.SerialBatchNumbers)
                    {
                        totalQuantity += item.Quantity;
                    }
                    // The total must match exactly. Lines of 4 and 6 pass a target of 10, while
                    // lines of 4 and 5 show an error and stop before the call below.
                    if (totalQuantity != ProductQuantity)
                    {
                        ShowErrorMessage("SerialBatchQuantityError", Product.ProductCode);
                        return;
                    }
                    ProductQuantity = totalQuantity;
                }

                // This method itself does not close the screen.
                AL.PerformBookingForCurrentByProducts();
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnSetSelectedItem(BXMWData.JobSerialBatch item)
        {
            try
            {
                // Sets both the AL value and the field; only the field is used by this class.
                AL.SelectedJobSerialBatch = item;
                SelectedBatchNumber = item;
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

        public void OnDeletePressed()
        {
            try
            {
                if (SelectedBatchNumber == null)
                {
                    ShowErrorMessage("YouShouldPickABatchNumberFirst");
                    return;
                }
                // The line is removed from the data and from the screen. SelectedBatchNumber
                // still points at the removed line afterwards.
                Product.SerialBatchNumbers.Remove(SelectedBatchNumber);
                // The screen list is updated separately from the data, so both calls are needed to
                // keep them in step.
                Screen.RemoveBatchNumberItem(SelectedBatchNumber);
                UpdateQuantities();
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }
        #endregion

        /// <summary>
        /// Button 0 keeps everything unchanged. Button 1 makes the total of the batch lines the
        /// new quantity, rebuilds the job with that quantity, copies the lines onto its main product
        /// and then books.
        /// </summary>
        public void OnUpdateBatchQty(int button)
        {
            try
            {
                // Any value other than 1 leaves everything unchanged, as 0 does.
                switch (button)
                {
                    case 0:
                        break;
                    case 1: //Yes
                        // The sum of the lines' quantities becomes the new quantity.
                        decimal qty = 0;
                        foreach (var item in Product.SerialBatchNumbers) qty += item.Quantity;
                        // For example, lines of 4 and 5 against a target of 10 make 9 the new
                        // target.
                        ProductQuantity = qty;
                        // The arguments read the old job's CompletedResourceQty, IsNew and
                        // IsFinished before the assignment replaces AL.CurrentJob with the rebuilt
                        // job.
                        AL.CurrentJob = AL.CreateNewJob(AL.SelectedResource, qty, AL.CurrentJob.CompletedResourceQty, true, AL.SelectedResource.JobPlannedQuantity, AL.SelectedResource.SetupPlannedQuantity, AL.CurrentJob.IsNew, AL.CurrentJob.IsFinished);
                        AL.CurrentJob.MainProduct.SerialBatchNumbers = Product.SerialBatchNumbers;
                        // Since ProductQuantity now equals the lines' sum, the check in
                        // OnDonePressed passes.
                        this.OnDonePressed();
                        break;
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }
    }
}
