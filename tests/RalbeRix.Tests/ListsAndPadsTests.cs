/*
 * Checks how the framework's list, chooser, picker and input pads behave on the program's screens:
 * focus by mouse and keys, sorting by key, pad and header, wheel scrolling, picks by double press,
 * pad entry with validation, and ticking several rows. Rows are found by pixel: each is
 * DefaultDataHeight tall, so a press at DefaultDataHeight + 5 hits the second row. Some checks
 * read the list's private collections by name through Terminal.Get, and they depend on those field
 * names as they stand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BXMWData;
using QualeTro.Controls;
using QualeTro.InputForms;
using RalbeRix.Screens;
using Xunit;

namespace RalbeRix.Tests
{
    /// <summary>The framework's lists and input pads on the program's screens.</summary>
    public class ListsAndPadsTests
    {
        /// <summary>
        /// Joins the IDs in DataSource order with commas, so a sort can be asserted as one string
        /// such as 1250-1,1250-0.
        /// </summary>
        static string Ids(BxDataRepeater list)
        {
            return string.Join(",", list.DataSource.Cast<ProductionOrderResource>().Select(r => r.ID));
        }

        /// <summary>
        /// DoEvents lets pending messages run so that a pad opened by a key press is shown; Single
        /// then throws unless exactly one form of that type is open.
        /// </summary>
        static T Pad<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Single();
        }

        [Fact]
        public void RunningJobsFocusByClickAndKeysAndSortByHeaderPadAndF12()
        {
            using (var t = Terminal.Start("1004"))
            {
                var screen = t.Current<RunningJobsScreen>();
                var list = Terminal.Get<BxDataRepeater>(screen, "DataJobs");
                // Refresh lays out the rows so that the on-screen item list is filled; both jobs
                // fit, hence two.
                list.Refresh();
                Assert.Equal(2, Terminal.Get<IList>(list, "myItemsOnScreen").Count);

                Terminal.Press(list, 50, list.DefaultDataHeight + 5);
                Assert.Equal(1, list.FocusedIndex);
                Terminal.Key(list, Keys.Up);
                Assert.Equal(0, list.FocusedIndex);
                Terminal.Key(list, Keys.End);
                Assert.Equal(1, list.FocusedIndex);
                Assert.Equal("By product", list.SelectedSortingMethod.Description);
                Assert.Equal("1250-0,1250-1", Ids(list));

                // F12 flips the order, F11 opens the pad with two sort methods, a click there
                // applies one and closes the pad, and a press near the header's right edge flips
                // the order again.
                Terminal.Key(list, Keys.F12);
                Assert.Equal("1250-1,1250-0", Ids(list));
                Terminal.Key(list, Keys.F11);
                var pad = Pad<SortingMethodPad>();
                Assert.Equal(2, Terminal.Get<ListBox>(pad, "ListItems").Items.Count);
                t.Click(pad, "ListItems_Click");
                Assert.True(pad.IsDisposed);
                Assert.Equal("1250-0,1250-1", Ids(list));
                var header = Terminal.Get<BxDataRepeaterHeader>(screen, "HeaderJobs");
                Terminal.Press(header, header.Width - 5, 5);
                Assert.Equal("1250-1,1250-0", Ids(list));

                Assert.Equal(0, list.FocusedIndex); // the job focused before sorting
                // Stop acts on the focused row and opens 1250-1: End had focused index 1, which
                // was 1250-1, and after the flip that job sits at index 0, so the focus follows
                // the item, not the index.
                t.Click(screen, "ButtonStop_Click");
                Assert.StartsWith("1250-1", Terminal.Get<BxLabelledStaticTextBox>(t.Current<StopJobScreen>(), "TextResource").Text);
            }
        }

        [Fact]
        public void ChooserAndResourcePickerOpenByCFLScrollAndPickByDoubleClick()
        {
            using (var t = Terminal.Start("1001"))
            {
                var start = t.Current<StartJobScreen>();
                var asset = Terminal.Get<BxLabelledTextBox>(start, "TextAsset");
                t.Type(start, "TextResource", "1250-1");
                // Pressing the field's inner CFL button opens the chooser; Down and then a double
                // press on the second row pick FA-CNC2.
                Terminal.Press(Terminal.Get<CFLButton>(asset, "InnerCFLButton"));
                var chooser = Terminal.Get<BxDataRepeater>(t.Current<SimpleChooserScreen>(), "DataItems");
                Terminal.Key(chooser, Keys.Down);
                Terminal.Press(chooser, 50, chooser.DefaultDataHeight + 5, twice: true);
                t.Current<StartJobScreen>();
                Assert.Equal("FA-CNC2", asset.Text);

                Terminal.Press(Terminal.Get<CFLButton>(Terminal.Get<BxLabelledTextBox>(start, "TextResource"), "InnerCFLButton"));
                var picker = t.Current<ResourcePickerScreen>();
                var list = Terminal.Get<BxDataRepeater>(picker, "DataResources");
                var scrollBar = Terminal.Get<BxVScrollBar>(picker, "bxVScrollBar1");
                Terminal.Key(list, Keys.End);
                Assert.Equal(list.DataSource.Count - 1, list.FocusedIndex);
                // End scrolls the last row into view, so the scroll bar leaves 0; one wheel notch
                // moves up one row height, clamped at 0. With an end of 60 and rows 40 tall, the
                // value becomes 20.
                int end = scrollBar.Value;
                Assert.True(end > 0);
                // 120 << 16 places 120 in the upper 16 bits of the message's first parameter.
                Terminal.Send(list, 0x20A, 120 << 16, 0); // wheel up: one row
                Assert.Equal(Math.Max(0, end - list.DefaultDataHeight), scrollBar.Value);
                while (scrollBar.Value > 0) Terminal.Send(list, 0x20A, 120 << 16, 0);
                // Once the wheel has brought the value to 0, the first row is at the top, and a
                // double press at y 5 picks 1250-0.
                Terminal.Press(list, 50, 5, twice: true);

                t.Current<StartJobScreen>();
                Assert.Equal("1250-0", Terminal.Get<BxLabelledTextBox>(start, "TextResource").Text);
                Assert.Equal("FA-LATHE", asset.Text); // its only asset, preselected
            }
        }

        /// <summary>Each pad writes into its field; Enter sends a Tab, which validates the field as typed text.</summary>
        [Fact]
        public void FieldsInputButtonsOpenThePadOfTheirTypeAndTheEntryIsValidated()
        {
            // The lambda turns on simple work time, so the start screen is the start-booking
            // screen and hours are entered on BookHoursScreen.
            using (var t = Terminal.Start("1001", c => c.SimpleWorkTimeMode = true))
            {
                var startBook = t.Current<StartBookScreen>();
                t.Type(startBook, "TextResource", "1260-0");
                t.Click(startBook, "ButtonBookHours_Click");
                var screen = t.Current<BookHoursScreen>();

                BxLabelledTextBox field = null;
                // open stores the field in the shared variable before pressing its input button,
                // so each press call needs an open call first; the pad is taken as the last open
                // form.
                Func<string, Form> open = name =>
                {
                    field = Terminal.Get<BxLabelledTextBox>(screen, name);
                    Terminal.Press(Terminal.Get<InputButton>(field, "InnerInputButton"));
                    return Application.OpenForms.OfType<Form>().Last();
                };
                Action<Form, string[]> press = (pad, buttons) =>
                {
                    foreach (var button in buttons) Terminal.Press(Terminal.Get<Control>(pad, button));
                    Assert.True(pad.IsDisposed);
                    Terminal.Key(Terminal.Get<TextBox>(field, "InnerTextBox"), Keys.Tab);
                };

                var dateTo = (DateTime)Terminal.Get<BxLabelledTextBox>(screen, "TextDateTo").Value;
                // The date pad's first-part increment moves the end date one day later.
                press(Assert.IsType<DatePad>(open("TextDateTo")), new[] { "ButtonDatePart1Increment", "ButtonEnter" });
                Assert.Equal(dateTo.AddDays(1), field.Value);
                Assert.Equal("24 h", Terminal.Get<BxLabelledTextBox>(screen, "TextJobTime").Text);

                var timeTo = (TimeSpan)Terminal.Get<BxLabelledTextBox>(screen, "TextTimeTo").Value;
                press(Assert.IsType<TimePad>(open("TextTimeTo")), new[] { "ButtonHourIncrement", "ButtonEnter" });
                // The hour increment wraps through % 24, so 23:45 becomes 00:45, and seconds read
                // as 0.
                Assert.Equal(new TimeSpan((timeTo.Hours + 1) % 24, timeTo.Minutes, 0), field.Value);

                press(Assert.IsType<NumericPad>(open("TextProductQty")), new[] { "ButtonClear", "Button1", "Button2", "ButtonDecimal", "Button5", "ButtonEnter" });
                Assert.Equal(12.5m, field.Value);
                Assert.Equal("12.5 pcs", field.Text);

                // Shift applies to the next key only: the first key comes out upper case and the
                // second lower case.
                press(Assert.IsType<KeyPad>(open("TextComment")), new[] { "ButtonShift", "Button1", "Button2", "ButtonEnter" });
                Assert.Equal("Qw", field.Value);
            }
        }

        [Fact]
        public void TickedRowsReportUntickingAndShiftClickTicksTheRangeOnce()
        {
            using (var t = Terminal.Start("1004"))
            {
                var list = Terminal.Get<BxDataRepeater>(t.Current<RunningJobsScreen>(), "DataJobs");
                // MultiSelect plus Refresh lays out a check box for each row, read back as pairs
                // of row and rectangle.
                list.MultiSelect = true;
                list.Refresh();
                var ticks = new List<bool>();
                list.SelectedChanged += (s, e) => ticks.Add(e.Selected);

                var secondBox = ((KeyValuePair<object, Rectangle>)Terminal.Get<IList>(list, "myCheckBoxesOnScreen")[1]).Value;
                // Holding Shift while clicking the second box ticks the range from the first row,
                // and each row is reported once, giving two true events.
                Terminal.Key(list, Keys.ShiftKey);
                Terminal.Press(list, secondBox.X + 2, secondBox.Y + 2);
                Terminal.Key(list, Keys.ShiftKey, release: true);
                Assert.Equal(2, list.SelectedItems.Length);

                // Unticking row 0 reports a single false and leaves row 1 as the only selected
                // item.
                list.ResetSelected(0);
                Assert.Equal(new[] { true, true, false }, ticks);
                Assert.Same(list.DataSource[1], list.SelectedItems.Single());
            }
        }
    }
}
