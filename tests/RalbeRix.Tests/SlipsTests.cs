/*
 * Tests that drive the terminal through the slip screens by typing into named fields and clicking
 * named handlers through the Terminal helper, then check control text, layout and the job held in
 * AppLogic.Me. Each using block starts a separate terminal, with an employee ID and optional
 * settings changes, and disposes it at the end of the block. The ID and the SimpleWorkTimeMode
 * setting decide the first screen: start-job, start-booking or running jobs. Later steps read
 * AppLogic.Me.CurrentJob as the stop screens build it, so they depend on the clicks before them
 * running in order.
 */
using System.Collections;
using System.Linq;
using BXMWData;
using NorreRio;
using QualeTro.Controls;
using RalbeRix.Screens;
using Xunit;

namespace RalbeRix.Tests
{
    /// <summary>The jobs through the slips of issue 14.</summary>
    public class SlipsTests
    {
        /// <summary>Another operation scanned on start-job and start-booking offers its own assets.</summary>
        [Fact]
        public void AssetsFollowTheScannedOperation()
        {
            using (var t = Terminal.Start("1001"))
            {
                var start = t.Current<StartJobScreen>();
                t.Type(start, "TextResource", "1250-0");
                // Scanning 1250-1 after 1250-0 must clear the asset that 1250-0 filled in, so the
                // box is empty rather than holding the earlier operation's machine.
                t.Type(start, "TextResource", "1250-1");
                Assert.Equal("", Terminal.Get<BxLabelledTextBox>(start, "TextAsset").Text); // not the lathe of 1250-0
                t.Type(start, "TextResource", "1250-1");
                t.Type(start, "TextAsset", "FA-CNC1");
                Assert.Equal("FA-CNC1", Terminal.Get<BxLabelledTextBox>(start, "TextAsset").Text);
            }
            // With SimpleWorkTimeMode on, the same employee lands on the start-booking screen
            // instead of start-job.
            using (var t = Terminal.Start("1001", s => s.SimpleWorkTimeMode = true))
            {
                var book = t.Current<StartBookScreen>();
                // The scans end on 1250-1, so the asset check below covers a switch away from
                // 1250-0 after another operation came first.
                foreach (var operation in new[] { "1250-2", "1250-0", "1250-1" })
                    t.Type(book, "TextResource", operation);
                var comment = Terminal.Get<BxLabelledStaticTextBox>(book, "TextComment");
                var asset = Terminal.Get<BxLabelledTextBox>(book, "TextAsset");
                Assert.Equal("", asset.Text); // not the lathe of 1250-0
                // With no comment shown, the asset box and its details share the comment's row.
                Assert.Equal(comment.Top, asset.Top);
                Assert.Equal(comment.Top, Terminal.Get<BxLabelledStaticTextBox>(book, "TextAssetDetails").Top);
                // An operation carrying a comment pushes the asset row down, so its top is at or
                // below the comment's bottom, and the details follow it.
                t.Type(book, "TextResource", "1250-2-501"); // with a comment: the labor row below it
                Assert.True(asset.Top >= comment.Bottom);
                Assert.Equal(asset.Top, Terminal.Get<BxLabelledStaticTextBox>(book, "TextAssetDetails").Top);
                t.Type(book, "TextResource", "1250-1");
                t.Click(book, "TextAsset_CFLClick");
                // The chooser opened from the asset field lists what the data repeater holds; the
                // check compares codes in order, so it needs exactly FA-CNC1 then FA-CNC2 for
                // 1250-1.
                var assets = Terminal.Get<BxDataRepeater>(t.Current<SimpleChooserScreen>(), "DataItems").DataSource as IList;
                Assert.Equal(new[] { "FA-CNC1", "FA-CNC2" }, assets.Cast<Item>().Select(a => a.Code));
            }
        }

        /// <summary>Completing a setup: the job is built as a finished setup, this day shows hours, and the
        /// confirmation asks whether to start the job.</summary>
        [Fact]
        public void CompletedSetupAsksToStartTheJob()
        {
            using (var t = Terminal.Start("1004"))
            {
                // Employee 1004 lands on the running-jobs screen and stops 1250-1 from there.
                var running = t.Current<RunningJobsScreen>();
                t.Type(running, "TextResource", "1250-1");
                t.Click(running, "ButtonStop_Click");
                var stop = t.Current<StopJobScreen>();
                // Single() fails unless the job built on stopping carries exactly one material.
                Assert.Equal("M-CLEAN", AppLogic.Me.CurrentJob.Materials.Single().ItemCode);
                // The hours on this day show as "0 h" on the stop screen.
                Assert.Equal("0 h", Terminal.Get<BxLabelledStaticTextBox>(stop, "TextThisDay").Text);
                t.Click(stop, "ButtonNext_Click");
                t.Click(t.Current<MaterialsScreen>(), "ButtonDone_Click");
                t.Click(t.Current<JobConfirmationScreen>(), "ButtonDone_Click");
                // The result is unused; the call is there to check that the confirmation's Done
                // opens a message box.
                t.Current<MessageBoxScreen>();
            }
        }

        /// <summary>On by-products: the product message, and autopick books the batches on the by-product.</summary>
        [Fact]
        public void ByProductSerialsAndBatches()
        {
            using (var t = Terminal.Start("1004"))
            {
                var running = t.Current<RunningJobsScreen>();
                t.Type(running, "TextResource", "1250-0");
                t.Click(running, "ButtonStop_Click");
                t.Click(t.Current<StopJobScreen>(), "ButtonNext_Click");
                t.Click(t.Current<ByProductsScreen>(), "ButtonSerialBatch_Click");
                // 1250-0 is neither serial nor batch, so the serial/batch button only reports the
                // message.
                Assert.Equal("This product is neither a serial nor a batch item.", t.LastMessage);
            }
            using (var t = Terminal.Start("1002"))
            {
                var start = t.Current<StartJobScreen>();
                t.Type(start, "TextResource", "1270-0");
                t.Click(start, "ButtonStartJob_Click");
                var running = t.Current<RunningJobsScreen>();
                t.Type(running, "TextResource", "1270-0");
                t.Click(running, "ButtonStop_Click");
                var stop = t.Current<StopJobScreen>();
                // The product quantity of 100 goes on the main product, whose batches are
                // autopicked first.
                Terminal.Get<BxLabelledTextBox>(stop, "TextProductQty").Value = 100m;
                t.Click(stop, "ButtonNext_Click");
                var batches = t.Current<ProductBatchNumbersScreen>();
                t.Click(batches, "ButtonAutopick_Click");
                t.Click(batches, "ButtonDone_Click");
                var byProducts = t.Current<ByProductsScreen>();
                // The by-product is added with quantity 1, which opens a second batch screen for
                // it.
                Terminal.Get<BxLabelledTextBox>(byProducts, "TextQuantity").Value = 1m;
                t.Click(byProducts, "ButtonAdd_Click");
                batches = t.Current<ProductBatchNumbersScreen>();
                t.Click(batches, "ButtonAutopick_Click");
                t.Click(batches, "ButtonDone_Click");
                t.Current<ByProductsScreen>();
                // The by-product's single batch line holds 1, its own quantity, rather than the
                // product's 100.
                Assert.Equal(1m, AppLogic.Me.CurrentJob.ByProducts.Single().SerialBatchNumbers.Single().Quantity);
            }
        }
    }
}
