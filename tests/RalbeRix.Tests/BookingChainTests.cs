/*
 * Drives the terminal through the screens that follow a job stop, and checks both what each screen
 * shows and what the broker books at the end. Each test opens its own Terminal inside a using
 * block and calls StartAndStop to reach the first screen of the chain. It then moves on by
 * entering values and clicking named handlers, and reads state back through Rows, Shown,
 * t.LastMessage and the static NorreRio.AppLogic.Me. The chain runs product serials or batches,
 * then by-products, then materials, then confirmation, and Done on each screen leads to the next.
 * Configuration flags set on AppLogic.Me change behaviour for the rest of that test.
 */
using System.Collections.Generic;
using System.Linq;
using BXMWData;
using QualeTro.Controls;
using RalbeRix.Screens;
using Xunit;

namespace RalbeRix.Tests
{
    /// <summary>The booking chain after a stop: product serials or batches, by-products, materials, confirmation.</summary>
    public class BookingChainTests
    {
        /// <summary>Starts a job on the operation and stops it with the product quantity.</summary>
        static void StartAndStop(Terminal t, string operation, string quantity)
        {
            // The operation code is typed on the start screen and again on the running jobs
            // screen, so Stop acts on the job just started. Next on the stop screen leads to the
            // product's serial or batch screen, which every caller then reads with Current.
            var start = t.Current<StartJobScreen>();
            t.Type(start, "TextResource", operation);
            t.Click(start, "ButtonStartJob_Click");
            var running = t.Current<RunningJobsScreen>();
            t.Type(running, "TextResource", operation);
            t.Click(running, "ButtonStop_Click");
            var stop = t.Current<StopJobScreen>();
            t.Enter(stop, "TextProductQty", quantity);
            t.Click(stop, "ButtonNext_Click");
        }

        /// <summary>Enters a value into a field, then presses a button.</summary>
        static void Put(Terminal t, object screen, string field, string value, string button) { t.Enter(screen, field, value); t.Click(screen, button); }
        /// <summary>
        /// Looks up a repeater by its control name. The name must match the screen's field, or the
        /// lookup gives nothing to read.
        /// </summary>
        static BxDataRepeater Repeater(object screen, string name) { return Terminal.Get<BxDataRepeater>(screen, name); }
        /// <summary>
        /// Returns a new list over the repeater's DataSource, so later screen actions don't change
        /// which rows it holds. Its elements are still the objects the screen edits, as the
        /// ByProducts test relies on with cover.
        /// </summary>
        static List<T> Rows<T>(object screen, string name) { return Repeater(screen, name).DataSource.Cast<T>().ToList(); }
        /// <summary>
        /// Joins the numbers with commas and no spaces, in line order, so the asserts compare order
        /// as well as content.
        /// </summary>
        static string Numbers(IEnumerable<JobSerialBatch> lines) { return string.Join(",", lines.Select(l => l.SerialBatchNumber)); }
        /// <summary>
        /// Converts the label's Value to decimal, so asserts compare with decimal literals such as
        /// 2m.
        /// </summary>
        static decimal Shown(object screen, string name) { return System.Convert.ToDecimal(Terminal.Get<BxLabelledStaticTextBox>(screen, name).Value); }

        /// <summary>
        /// Stops 1260-0 with one P-200, serial PU-1001, and one BP-30, serial SC-1, and leaves the
        /// by-products screen on top; returns P-200's serial screen.
        /// </summary>
        static ProductSerialNumbersScreen StopWithSerialsOfProductAndByProduct(Terminal t)
        {
            // 1260-0 makes the serial product P-200, so one unit needs exactly one serial,
            // PU-1001.
            StartAndStop(t, "1260-0", "1");
            var serials = t.Current<ProductSerialNumbersScreen>();
            t.Type(serials, "TextSerial", "PU-1001");
            t.Click(serials, "ButtonDone_Click");
            var products = t.Current<ByProductsScreen>();
            t.Type(products, "TextProduct", "BP-30");
            Put(t, products, "TextQuantity", "1", "ButtonAdd_Click");
            // Add on the by-products screen has opened a new serial screen for BP-30, so Current
            // is read again here. SC-1 goes to that screen, while serials still holds P-200's
            // screen, which the method returns for later Assert.Same checks.
            t.Type(t.Current<ProductSerialNumbersScreen>(), "TextSerial", "SC-1");
            t.Click(t.Current<ProductSerialNumbersScreen>(), "ButtonDone_Click");
            return serials;
        }

        [Fact]
        public void ProductSerialNumbers()
        {
            using (var t = Terminal.Start("1001"))
            {
                // Two units of P-200, so the serial screen needs two serials.
                StartAndStop(t, "1260-0", "2");
                var serials = t.Current<ProductSerialNumbersScreen>();
                // PU-1001 is scanned twice but gives one line: two serials remain, and
                // TextQuantity and TextTotalQuantity both show 2.
                foreach (var number in new[] { "PU-1001", "PU-1002", "PU-1001" }) t.Type(serials, "TextSerial", number);
                Assert.Equal("PU-1001,PU-1002", Numbers(Rows<JobSerialBatch>(serials, "DataSerials")));
                Assert.Equal(2m, Shown(serials, "TextQuantity"));
                Assert.Equal(2m, Shown(serials, "TextTotalQuantity"));

                // A third serial makes 3 against a quantity of 2, so Done refuses with the
                // mismatch message and stays on the screen. Delete then removes PU-1003, as the
                // next assert shows, and a second Done passes on to by-products.
                t.Type(serials, "TextSerial", "PU-1003");
                t.Click(serials, "ButtonDone_Click");
                Assert.Equal("The serial or batch number quantity of P-200 does not match its quantity.", t.LastMessage);
                t.Click(t.Current<ProductSerialNumbersScreen>(), "ButtonDelete_Click");
                Assert.Equal("PU-1001,PU-1002", Numbers(Rows<JobSerialBatch>(serials, "DataSerials")));
                t.Click(serials, "ButtonDone_Click");
                t.Current<ByProductsScreen>();
            }
        }

        [Fact]
        public void ProductBatchNumbers()
        {
            using (var t = Terminal.Start("1001"))
            {
                // 1270-0 makes the batch product P-300, here 150 units.
                StartAndStop(t, "1270-0", "150");
                var batches = t.Current<ProductBatchNumbersScreen>();
                // PM-7 is typed once and added twice. The 10 lands on the same line, giving one
                // line of 50, as the later Single shows. Update with 30 then replaces that line's
                // quantity instead of adding to it.
                t.Type(batches, "TextBatch", "PM-7");
                Put(t, batches, "TextBatchQuantity", "40", "ButtonAdd_Click");
                Put(t, batches, "TextBatchQuantity", "10", "ButtonAdd_Click");
                Assert.Equal(50m, Shown(batches, "TextQuantity"));
                Put(t, batches, "TextBatchQuantity", "30", "ButtonUpdate_Click");
                Assert.Equal(30m, Rows<JobSerialBatch>(batches, "DataBatches").Single().Quantity);
                // 30 against 150 does not match, so Done gives the mismatch message.
                t.Click(batches, "ButtonDone_Click");
                Assert.Equal("The serial or batch number quantity of P-300 does not match its quantity.", t.LastMessage);

                // Delete clears the PM-7 line. Autopick then fills the screen from the broker with
                // two lines that together make the 150 the product needs, so Done goes on.
                t.Click(batches, "ButtonDelete_Click");
                t.Click(batches, "ButtonAutopick_Click");
                Assert.Equal(2, Rows<JobSerialBatch>(batches, "DataBatches").Count);
                Assert.Equal(150m, Shown(batches, "TextQuantity"));
                t.Click(batches, "ButtonDone_Click");
                t.Current<ByProductsScreen>();
            }
        }

        /// <summary>A by-product's empty batch screen has no line picked: Add changes no other product's batch.</summary>
        [Fact]
        public void AnEmptyBatchScreenHasNoLinePicked()
        {
            using (var t = Terminal.Start("1001"))
            {
                StartAndStop(t, "1270-0", "150");
                var batches = t.Current<ProductBatchNumbersScreen>();
                t.Click(batches, "ButtonAutopick_Click");
                // Records the main product's batch quantities now. A later change to those same
                // objects would then show up in the comparison below.
                var main = Rows<JobSerialBatch>(batches, "DataBatches").Select(b => b.Quantity).ToList();
                t.Click(batches, "ButtonDone_Click");
                var products = t.Current<ByProductsScreen>();
                // Add goes through with no product typed. The batch screen it opens is the
                // by-product's own, and it starts with no lines.
                Put(t, products, "TextQuantity", "1.5", "ButtonAdd_Click");
                batches = t.Current<ProductBatchNumbersScreen>();
                // No batch has been typed or picked, so Add is refused. The comparison that
                // follows shows that the main product's batches kept their quantities.
                Put(t, batches, "TextBatchQuantity", "5", "ButtonAdd_Click");
                Assert.Equal("Please pick a batch number first.", t.LastMessage);
                Assert.Equal(main, NorreRio.AppLogic.Me.CurrentJob.MainProduct.SerialBatchNumbers.Select(b => b.Quantity));

                t.Broker.Stop(); // Autopick without the broker shows the error on its screen
                t.Click(batches, "ButtonAutopick_Click");
                // The failed Autopick leaves this same screen object on top, rather than moving on
                // or replacing it.
                Assert.Same(batches, t.Current<ProductBatchNumbersScreen>());
            }
        }

        /// <summary>
        /// Back on the product's serial or batch screen (Cancel three times from the by-product's), it works on its
        /// own lines and target, and the broker books what each screen showed.
        /// </summary>
        [Fact]
        public void BackOnTheProductsScreenItKeepsToItsOwnLines()
        {
            using (var t = Terminal.Start("1001"))
            {
                var serials = StopWithSerialsOfProductAndByProduct(t);
                // From the by-products screen the helper left on top, three Cancels lead back to
                // the very P-200 serial screen object the helper returned.
                for (int i = 0; i < 3; i++) t.Click(t.Form.CurrentScreen, "ButtonCancel_Click");
                Assert.Same(serials, t.Current<ProductSerialNumbersScreen>());
                // Delete removes PU-1001, so PU-1002 becomes P-200's only line. BP-30's SC-1 is
                // not touched.
                t.Click(serials, "ButtonDelete_Click");
                t.Type(serials, "TextSerial", "PU-1002");
                Assert.Equal("PU-1002", Numbers(Rows<JobSerialBatch>(serials, "DataSerials")));
                t.Click(serials, "ButtonDone_Click");
                t.Click(t.Current<ByProductsScreen>(), "ButtonDone_Click");
                t.Click(t.Current<MaterialsScreen>(), "ButtonDone_Click");
                t.Click(t.Current<JobConfirmationScreen>(), "ButtonDone_Click");
                t.Current<StartJobScreen>();
                // After confirmation, the broker holds P-200 under PU-1002 and BP-30 under SC-1 in
                // WH03. The deleted PU-1001 was not booked, and PU-1002 was not booked for BP-30,
                // so each screen's lines went to its own product.
                using (var ws = new NorreRio.MWService())
                {
                    var ctx = NorreRio.AppLogic.Me.BLRequestCtx;
                    Assert.NotNull(ws.Instance.GetSerialNumberForItem(ctx, "P-200", "PU-1002", "WH03"));
                    Assert.NotNull(ws.Instance.GetSerialNumberForItem(ctx, "BP-30", "SC-1", "WH03"));
                    Assert.Null(ws.Instance.GetSerialNumberForItem(ctx, "P-200", "PU-1001", "WH03"));
                    Assert.Null(ws.Instance.GetSerialNumberForItem(ctx, "BP-30", "PU-1002", "WH03"));
                }
            }
            using (var t = Terminal.Start("1001"))
            {
                // The same check for batches. The main product is autopicked, and the by-product
                // gets one batch RS-01 of 1.5 before the three Cancels return to the main
                // product's screen.
                StartAndStop(t, "1270-0", "150");
                var batches = t.Current<ProductBatchNumbersScreen>();
                t.Click(batches, "ButtonAutopick_Click");
                t.Click(batches, "ButtonDone_Click");
                Put(t, t.Current<ByProductsScreen>(), "TextQuantity", "1.5", "ButtonAdd_Click");
                var byBatches = t.Current<ProductBatchNumbersScreen>();
                t.Type(byBatches, "TextBatch", "RS-01");
                Put(t, byBatches, "TextBatchQuantity", "1.5", "ButtonAdd_Click");
                t.Click(byBatches, "ButtonDone_Click");
                for (int i = 0; i < 3; i++) t.Click(t.Form.CurrentScreen, "ButtonCancel_Click");
                Assert.Same(batches, t.Current<ProductBatchNumbersScreen>());
                // The focused line is read before Update, so the assert can confirm that Update
                // changed this main-product line to 40. The by-product's line must stay as it was.
                var focused = (JobSerialBatch)Repeater(batches, "DataBatches").FocusedItem;
                Put(t, batches, "TextBatchQuantity", "40", "ButtonUpdate_Click");
                Assert.Equal(40m, focused.Quantity);
                // TextQuantity follows the sum of this screen's own lines, while TextTotalQuantity
                // stays at P-300's 150. The by-product still has its single batch of 1.5.
                Assert.Equal(Rows<JobSerialBatch>(batches, "DataBatches").Sum(b => b.Quantity), Shown(batches, "TextQuantity"));
                Assert.Equal(150m, Shown(batches, "TextTotalQuantity"));
                Assert.Equal(1.5m, NorreRio.AppLogic.Me.CurrentJob.ByProducts.Single().SerialBatchNumbers.Single().Quantity);
            }
        }

        [Fact]
        public void ByProducts()
        {
            using (var t = Terminal.Start("1001"))
            {
                StartAndStop(t, "1260-0", "1");
                var serials = t.Current<ProductSerialNumbersScreen>();
                t.Type(serials, "TextSerial", "PU-1001");
                t.Click(serials, "ButtonDone_Click");
                var products = t.Current<ByProductsScreen>();
                // BP-99 is rejected with a message only. BP-30 is already listed on the screen, so
                // the test finds it by code and focuses it on the repeater directly, so that
                // Update acts on it.
                t.Type(products, "TextProduct", "BP-99");
                Assert.Equal("Invalid product code or barcode: BP-99", t.LastMessage);
                var cover = Rows<JobProduct>(products, "DataProducts").Single(p => p.ProductCode == "BP-30");
                Repeater(products, "DataProducts").FocusedItem = cover;
                // Update with 0 on the serial by-product BP-30 still opens its serial screen, as
                // the Current call below expects.
                Put(t, products, "TextQuantity", "0", "ButtonUpdate_Click");

                // A serial by-product with no quantity: the scanned count is offered as its quantity.
                serials = t.Current<ProductSerialNumbersScreen>();
                foreach (var number in new[] { "SC-1", "SC-2" }) t.Type(serials, "TextSerial", number);
                t.Click(serials, "ButtonDone_Click");
                var question = t.Current<MessageBoxScreen>();
                Assert.StartsWith("The quantity of BP-30 ", Terminal.Get<BxLabelledStaticTextBox>(question, "TextMessage").Text);
                // Button1 answers the question. Afterwards cover's completed quantity is 2, the
                // number of serials scanned, and SC-1 and SC-2 belong to BP-30 while the main
                // product keeps PU-1001.
                t.Click(question, "Button1_Click");
                products = t.Current<ByProductsScreen>();
                Assert.Equal(2m, cover.CompletedQuantity);
                Assert.Equal("SC-1,SC-2", Numbers(cover.SerialBatchNumbers));
                Assert.Equal("PU-1001", Numbers(NorreRio.AppLogic.Me.CurrentJob.MainProduct.SerialBatchNumbers));

                // A barcode selects the matching by-product: focus moves to BP-30's existing
                // object rather than to a new line.
                t.Type(products, "TextProduct", "4000000030007");
                Assert.Same(cover, Repeater(products, "DataProducts").FocusedItem);

                // With the skip setting a quantity opens no serial screen; the button still does.
                NorreRio.AppLogic.Me.Configuration.SkipMaterialSerialBatchQuantitiesScreen = true;
                // With the skip flag set, Add with quantity 1 keeps the by-products screen on top.
                // ButtonSerialBatch still opens the serial screen, and Cancel there returns to the
                // same screen.
                Put(t, products, "TextQuantity", "1", "ButtonAdd_Click");
                Assert.Same(products, t.Current<ByProductsScreen>());
                t.Click(products, "ButtonSerialBatch_Click");
                t.Click(t.Current<ProductSerialNumbersScreen>(), "ButtonCancel_Click");
                t.Click(products, "ButtonDone_Click");
                t.Current<MaterialsScreen>();
            }
        }

        [Fact]
        public void Materials()
        {
            using (var t = Terminal.Start("1001"))
            {
                StartAndStop(t, "1270-0", "150");
                var batches = t.Current<ProductBatchNumbersScreen>();
                t.Click(batches, "ButtonAutopick_Click");
                t.Click(batches, "ButtonDone_Click");
                t.Click(t.Current<ByProductsScreen>(), "ButtonDone_Click");
                var materials = t.Current<MaterialsScreen>();
                // An unknown item code only sets LastMessage. The materials screen stays on top
                // for the next scan.
                t.Type(materials, "TextItem", "M-NONE");
                Assert.Equal("Invalid item code or barcode: M-NONE", t.LastMessage);

                // Batch material: only the warehouse's batches, at most what each holds.
                t.Type(materials, "TextItem", "M-RESIN");
                // M-RESIN is a batch material, so Add with 100 opens the batch picker. It lists
                // RES-2401 and RES-2402, and typing RES-2403 gives the not-found message.
                Put(t, materials, "TextQuantity", "100", "ButtonAdd_Click");
                var picker = t.Current<MaterialBatchNumberPickerScreen>();
                Assert.Equal(new[] { "RES-2401", "RES-2402" }, Rows<SerialBatchNumber>(picker, "DataBatches").Select(b => b.Number));
                t.Type(picker, "TextBatch", "RES-2403");
                Assert.Equal("No batch number found for RES-2403.", t.LastMessage);
                t.Type(picker, "TextBatch", "RES-2401");
                // 130 is more than RES-2401 holds, so it is refused. 70 is accepted, but 70
                // against 100 makes Next refuse with the mismatch message.
                Put(t, picker, "TextBatchQuantity", "130", "ButtonAdd_Click");
                Assert.Equal("The quantity must not be negative or greater than the available quantity.", t.LastMessage);
                Put(t, picker, "TextBatchQuantity", "70", "ButtonAdd_Click");
                t.Click(picker, "ButtonNext_Click");
                Assert.Equal("The serial or batch number quantity of M-RESIN does not match its quantity.", t.LastMessage);
                t.Type(picker, "TextBatch", "RES-2402");
                // 30 from RES-2402 brings the lines to 100, so Next returns to the materials
                // screen with both batches on M-RESIN.
                Put(t, picker, "TextBatchQuantity", "30", "ButtonUpdate_Click");
                t.Click(picker, "ButtonNext_Click");
                var resin = Rows<JobMaterial>(t.Current<MaterialsScreen>(), "DataMaterials").Single(m => m.ItemCode == "M-RESIN");
                Assert.Equal("RES-2401,RES-2402", Numbers(resin.SerialBatchNumbers));
                t.Type(materials, "TextItem", "M-RESIN"); // numbers that match the quantity open no picker
                Put(t, materials, "TextQuantity", "100", "ButtonUpdate_Click");
                Assert.Same(materials, t.Current<MaterialsScreen>());

                // A new serial material by its barcode: only serials in the warehouse's stock.
                t.Type(materials, "TextItem", "4000000800006");
                Put(t, materials, "TextQuantity", "1", "ButtonAdd_Click");
                var serials = t.Current<MaterialSerialNumberPickerScreen>();
                t.Type(serials, "TextSerial", "SEN-0009");
                Assert.Equal("No serial number found for SEN-0009.", t.LastMessage);
                // Two serials against a quantity of 1. Delete drops SEN-0002, the last one
                // scanned, and Next accepts the one that is left.
                foreach (var number in new[] { "SEN-0001", "SEN-0002" }) t.Type(serials, "TextSerial", number);
                t.Click(serials, "ButtonDelete_Click");
                t.Click(serials, "ButtonNext_Click");
                var sensor = Rows<JobMaterial>(t.Current<MaterialsScreen>(), "DataMaterials").Single(m => m.ItemCode == "M-SENSOR");
                Assert.Equal("SEN-0001", Numbers(sensor.SerialBatchNumbers));

                // The material picker, with the warehouse from its chooser.
                t.Click(materials, "TextItem_CFLClick");
                var itemPicker = t.Current<MaterialPickerScreen>();
                t.Click(itemPicker, "TextWarehouse_CFLClick");
                var chooser = t.Current<SimpleChooserScreen>();
                Repeater(chooser, "DataItems").FocusedItem = Rows<Warehouse>(chooser, "DataItems").Single(w => w.Code == "WH02");
                t.Click(chooser, "DataItems_DoubleClick");
                t.Enter(t.Current<MaterialPickerScreen>(), "TextItem", "M-GLUE");
                t.Click(itemPicker, "ButtonAdd_Click");
                Assert.Contains(Rows<JobMaterial>(t.Current<MaterialsScreen>(), "DataMaterials"), m => m.ItemCode == "M-GLUE" && m.WarehouseCode == "WH02");

                // Not allowed by the configuration: neither by scan nor in the picker.
                NorreRio.AppLogic.Me.Configuration.CanInsertNewMaterialsIntoPOs = false;
                // With CanInsertNewMaterialsIntoPOs off, scanning M-CLEAN gives the not-allowed
                // message. Add in the picker leaves the picker open, so Cancel is needed before
                // checking that M-CLEAN is absent.
                t.Type(materials, "TextItem", "M-CLEAN");
                Assert.Equal("Adding a new material is not allowed.", t.LastMessage);
                t.Click(materials, "TextItem_CFLClick");
                itemPicker = t.Current<MaterialPickerScreen>();
                Put(t, itemPicker, "TextItem", "M-CLEAN", "ButtonAdd_Click");
                t.Click(t.Current<MaterialPickerScreen>(), "ButtonCancel_Click");
                Assert.DoesNotContain(Rows<JobMaterial>(materials, "DataMaterials"), m => m.ItemCode == "M-CLEAN");

                // Nor does a quantity when the configuration skips the serial and batch screen.
                NorreRio.AppLogic.Me.Configuration.SkipMaterialSerialBatchQuantitiesScreen = true;
                // M-SENSOR is already listed. With the skip flag set, Add with 1 keeps the
                // materials screen on top, and Done then reaches confirmation.
                t.Type(materials, "TextItem", "M-SENSOR");
                Put(t, materials, "TextQuantity", "1", "ButtonAdd_Click");
                Assert.Same(materials, t.Current<MaterialsScreen>());
                t.Click(t.Current<MaterialsScreen>(), "ButtonDone_Click");
                t.Current<JobConfirmationScreen>();
            }
        }

        [Fact]
        public void ConfirmationBooksSerialsAndBatchesIntoTheBrokersStock()
        {
            using (var t = Terminal.Start("1001"))
            {
                StopWithSerialsOfProductAndByProduct(t);
                t.Click(t.Current<ByProductsScreen>(), "ButtonDone_Click");
                var materials = t.Current<MaterialsScreen>();
                // M-MOTOR takes serial MOT-0001 and M-FILLER takes five units of batch FIL-01. The
                // asserts at the end show that both come from WH01 stock.
                t.Type(materials, "TextItem", "M-MOTOR");
                Put(t, materials, "TextQuantity", "1", "ButtonAdd_Click");
                var picker = t.Current<MaterialSerialNumberPickerScreen>();
                t.Type(picker, "TextSerial", "MOT-0001");
                t.Click(picker, "ButtonNext_Click");
                t.Type(materials, "TextItem", "M-FILLER");
                Put(t, materials, "TextQuantity", "5", "ButtonAdd_Click");
                var batches = t.Current<MaterialBatchNumberPickerScreen>();
                t.Type(batches, "TextBatch", "FIL-01");
                Put(t, batches, "TextBatchQuantity", "5", "ButtonAdd_Click");
                t.Click(batches, "ButtonNext_Click");
                t.Click(t.Current<MaterialsScreen>(), "ButtonDone_Click");

                var confirmation = t.Current<JobConfirmationScreen>();
                // The four fields are compared in order with 1, 2, 2 and 1. The 2 for materials
                // matches M-MOTOR and M-FILLER, and the 1 for by-products matches BP-30.
                Assert.Equal(new[] { 1m, 2m, 2m, 1m }, new[] { "TextProductQty", "TextSerialBatch", "TextMaterials", "TextByProducts" }.Select(f => Shown(confirmation, f)));
                t.Click(confirmation, "ButtonDone_Click");
                // Done books the job, reports it in LastMessage and returns to the start screen.
                Assert.Equal("The booking has been modified.", t.LastMessage);
                t.Current<StartJobScreen>();
                using (var ws = new NorreRio.MWService())
                {
                    // The products are booked into WH03 stock under their serials, and MOT-0001
                    // has left WH01. M-FILLER has a single batch in WH01, which shows 35 available
                    // after the 5 were consumed.
                    var ctx = NorreRio.AppLogic.Me.BLRequestCtx;
                    Assert.NotNull(ws.Instance.GetSerialNumberForItem(ctx, "P-200", "PU-1001", "WH03"));
                    Assert.NotNull(ws.Instance.GetSerialNumberForItem(ctx, "BP-30", "SC-1", "WH03"));
                    Assert.Null(ws.Instance.GetSerialNumberForItem(ctx, "M-MOTOR", "MOT-0001", "WH01"));
                    Assert.Equal(35m, ws.Instance.QueryBatchNumbersForItem(ctx, "M-FILLER", "WH01").Single().AvailableQuantity);
                }
            }
        }
    }
}
