/*
 * Drives the by-products screen for the current job. It lists AL.CurrentJob.ByProducts and tracks
 * the product the user has focused. It sets that product's completed quantity or adds to it. After
 * a quantity change, or when the serial/batch button is pressed, it stores the product and its
 * completed quantity in AL and opens the product serial or batch screen; the batch screen reads
 * those values as its target. Done hands booking to AL.PerformBookingForMaterials, and errors in
 * the handlers go to UI.HandleException instead of propagating.
 */
using AppLogicBaseCustomization;
using NorreRio.EventInterfaces;
using NorreRio.Screens;

namespace NorreRio.Events
{
    using System;

    /// <summary>
    /// Event handler for entering by-product completed quantities. It also opens the serial or
    /// batch screen for the selected product.
    /// </summary>
    public class ByProductsEvents : EventsBase, IByProductsEvents
    {
        /// <summary>
        /// Shadows the base Screen with the typed interface; the cast holds because the constructor
        /// only accepts an IByProductsScreen.
        /// </summary>
        protected new IByProductsScreen Screen
        {
            get { return (IByProductsScreen)base.Screen; }
        }

        /// <summary>
        /// Assigned only in OnFocusedProductChanged, so it stays null until the screen reports a
        /// focused product, and quantity or serial/batch requests are refused until then.
        /// </summary>
        [CustomExposedProperty("SelectedProduct")]
        private BXMWData.JobProduct SelectedProduct { get; set; }

        #region Constructors

        public ByProductsEvents(IByProductsScreen screen)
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
                // Controls are disabled before the list is bound, so view mode still shows the
                // data but blocks edits.
                if (AL.CurrentJobBookingMode == BookingMode.View)
                    Screen.DisableControlsInViewMode();
                Screen.SetListDataSource(AL.CurrentJob.ByProducts);
                Screen.SetInformationTextBoxes(AL.CurrentJob);
                Screen.ScreenTimeoutInSeconds = AL.Configuration.GlobalScreenTimeout;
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
        /// Add mode: the entered quantity is added to the product's current completed quantity.
        /// </summary>
        public void OnAddSelectedItem(decimal quantity)
        {
            RefreshSelectedItem(quantity, false);
        }

        /// <summary>
        /// Update mode: the entered quantity replaces the completed quantity.
        /// </summary>
        public void OnUpdateSelectedItem(decimal quantity)
        {
            RefreshSelectedItem(quantity, true);
        }

        /// <summary>
        /// Both entry modes share this path so they apply the same clamping, refresh and
        /// serial/batch step.
        /// </summary>
        private void RefreshSelectedItem(decimal quantity, bool isForUpdate)
        {
            try
            {
                if (SelectedProduct == null)
                {
                    ShowErrorMessage("PleaseSelectAProductlFirst");
                    Screen.ClearProductCodeField();
                    Screen.FocusOnProductCodeField();
                    return;
                }
                // Update mode sets the quantity outright. Add mode accumulates onto it, and the
                // result never goes below 0.
                if (isForUpdate) SelectedProduct.CompletedQuantity = quantity;
                else SelectedProduct.CompletedQuantity += quantity;
                // For example, completed 5 plus an entered -8 gives -3, which is stored as 0; an
                // update to 7 stores 7.
                if (SelectedProduct.CompletedQuantity < 0) SelectedProduct.CompletedQuantity = 0;
                Screen.RefreshByProductQuantity(SelectedProduct);
                Screen.UpdateProductsOnScreen();

                // A quantity change opens the serial or batch screen for serial and batch
                // products unless the skip setting is on; the button opens it either way.
                if (!AL.Configuration.SkipMaterialSerialBatchQuantitiesScreen) HandleSerialBatchAdjusting();
                
                // Both fields are cleared and focus returns to the product code, ready for the
                // next scan.
                Screen.ClearProductCodeField();
                Screen.ClearQuantityField();
                Screen.FocusOnProductCodeField();                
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
                // No serial/batch totals are checked here; booking is left entirely to AL.
                AL.PerformBookingForMaterials();
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnTextProductScanned(string itemCodeOrBarcode)
        {
            try
            {
                // An empty scan does nothing and shows no error.
                if (!string.IsNullOrEmpty(itemCodeOrBarcode))
                {
                    // Products are checked in list order and the first match wins, so a code or
                    // barcode shared by two by-products always picks the earlier one.
                    foreach (BXMWData.JobProduct item in AL.CurrentJob.ByProducts)
                    {
                        // The product code is compared exactly and case-sensitively. When nothing
                        // matches, the barcode list is also checked if it is present.
                        if (item.ProductCode.Equals(itemCodeOrBarcode) || (item.Barcodes != null && item.Barcodes.Contains(itemCodeOrBarcode)))
                        {
                            // Only the screen selection changes here; SelectedProduct is updated
                            // when the screen then reports the focus change.
                            Screen.SelectProduct(item);
                            return;
                        }
                    }
                    // The rejected text is passed into the message so the user sees what was
                    // scanned.
                    ShowErrorMessage("InvalidProductCodeOrBarcode", itemCodeOrBarcode);
                    Screen.ClearProductCodeField();
                    Screen.FocusOnProductCodeField();
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnFocusedProductChanged(BXMWData.JobProduct product)
        {
            try
            {
                // Moving to another product clears both fields, so any half-entered quantity is
                // dropped rather than applied to the new product.
                SelectedProduct = product;
                Screen.ClearProductCodeField();
                Screen.ClearQuantityField();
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

        public void OnSerialBatchPressed()
        {
            try
            {
                if (SelectedProduct == null)
                {
                    ShowErrorMessage("PleaseSelectAProductlFirst");
                    Screen.ClearProductCodeField();
                    Screen.FocusOnProductCodeField();
                    return;
                }
                // The automatic path after a quantity change skips this message, because
                // HandleSerialBatchAdjusting simply opens nothing for such products.
                if (!SelectedProduct.IsBatch && !SelectedProduct.IsSerial)
                {
                    ShowErrorMessage("ThisProductIsNotASerialNeitherABatchItem");
                    Screen.ClearProductCodeField();
                    Screen.FocusOnProductCodeField();
                    return;
                }
                HandleSerialBatchAdjusting(); 
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        /// <summary>
        /// This is a precondition: SelectedProduct must be non-null, because CompletedQuantity is
        /// read without a check. The completed quantity taken here becomes the target that the next
        /// screen has to match.
        /// </summary>
        private void HandleSerialBatchAdjusting()
        {
            AL.SerialBatchPickerCurrentProduct = SelectedProduct;
            AL.SerialBatchPickerCurrentProductQuantity = SelectedProduct.CompletedQuantity;
            // Serial is checked first, so a product flagged as both serial and batch goes to the
            // serial screen.
            if (AL.SerialBatchPickerCurrentProduct.IsSerial)
            {
                UI.NewProductSerialNumbersScreen();
            }
            else if (AL.SerialBatchPickerCurrentProduct.IsBatch)
            {
                UI.NewProductBatchNumbersScreen();
            }
        }
    }
}
