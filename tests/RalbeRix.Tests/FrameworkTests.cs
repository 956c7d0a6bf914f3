/*
 * Tests the UI framework without a terminal or server: value formatting after Utility.Initialize,
 * the MainForm screen stack, BxDataRepeater focus, ticks and sorting, and how SetupCustomization
 * wires controls to an events sink. Screen and Events are local test doubles that only record what
 * happens. Screen appends each lifecycle call to a shared list so the order can be asserted, and
 * Events stores each raised customization event as its screen id and event name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppLogicBaseCustomization;
using BxServiceCommon.Data;
using QualeTro.Controls;
using QualeTro.UI;
using QualeTro.Utilities;
using Xunit;

namespace RalbeRix.Tests
{
    public class FrameworkTests
    {
        /// <summary>
        /// Plain row type; Rank is the field the sorting method in the repeater test orders by.
        /// </summary>
        public class Row
        {
            public string Code { get; set; }
            public int Rank { get; set; }
        }

        /// <summary>
        /// Each override writes the screen's Name and the event into Log, so Log must be set before
        /// the screen is registered or loaded.
        /// </summary>
        class Screen : ScreenBase
        {
            public List<string> Log;
            public override void OnScreenLoad() { Log.Add(Name + ".Load"); }
            public override void OnScreenActivate() { Log.Add(Name + ".Activate"); }
            public override void OnScreenDeactivate() { Log.Add(Name + ".Deactivate"); }
            public override void OnScreenUnload() { Log.Add(Name + ".Unload"); }
        }

        /// <summary>
        /// Every event is recorded and answered with true, and the remaining members return null.
        /// </summary>
        class Events : IMScreenCustomizationEvents
        {
            public List<string> Raised = new List<string>();
            public Dictionary<string, object> ProtectedFields { get; set; }
            public Dictionary<string, object> Customization_GetALObjectValues(string screenID) { return null; }
            public bool Customization_Event(string screenID, string eventName, IMScreenCustomizationServices targetScreen, Action innerDelegate = null)
            {
                Raised.Add(screenID + ":" + eventName);
                return true;
            }
            public List<string> Customization_InternalDataRepeaterEvent(string screenID, string eventName) { return null; }
        }

        [Fact]
        public void ValuesFormatByType()
        {
            // Comma decimals and dot thousands, three quantity digits and two percent digits, and
            // the two format strings are what produce the expected text below.
            Utility.Initialize(new AdminInfo { DecimalSeparator = ",", ThousandSeparator = ".", QuantityDigits = 3, PercentDigits = 2,
                DateFormatString = "yyyy-MM-dd", TimeFromatString = "HH:mm" });

            Assert.Equal("1.234,5 kg", 1234.5m.ToUIString(Types.Quantity, UoMAlignment.PostFixWithSpace, "kg"));
            // Three quantity digits keep 0.125 intact, and 12.5 prints as 12,5 rather than 12,50,
            // so trailing zeros are dropped.
            Assert.Equal("0,125 pcs", 0.125m.ToUIString(Types.Quantity, UoMAlignment.PostFixWithSpace, "pcs"));
            Assert.Equal("12,5%", 12.5m.ToUIString(Types.Percent, UoMAlignment.None, null));
            Assert.Equal("2024-03-05", new DateTime(2024, 3, 5).ToUIString());
            Assert.Equal("07:30", new TimeSpan(7, 30, 0).ToUIString());
        }

        [Fact]
        public void ScreensStackAndGoBackUnloadsWhatIsAbove()
        {
            MainForm.TestMode = true;
            var log = new List<string>();
            using (var form = new MainForm { LineStatus = new System.Drawing.Bitmap(1, 1) })
            {
                // The form must be visible for the deactivation entries below to appear.
                form.Show(); // a hidden form hides its screens, so none would be deactivated
                var screens = new[] { "A", "B", "C" }.Select(n => new Screen { Name = n, Log = log }).ToArray();
                foreach (var screen in screens) form.RegisterScreen(screen);

                Assert.Same(screens[2], form.CurrentScreen);
                Assert.Same(form, screens[0].MainForm);
                // Each new screen loads and activates before the screen below it is deactivated.
                Assert.Equal(new[] { "A.Load", "A.Activate", "B.Load", "B.Activate", "A.Deactivate", "C.Load", "C.Activate", "B.Deactivate" }, log);

                log.Clear();
                screens[1].Close(); // not on top: nothing happens
                // Going back unloads from the top down, C then B, disposes both, and activates A
                // again.
                form.GoBackToScreen(screens[0]);
                Assert.Equal(new[] { "C.Unload", "B.Unload", "A.Activate" }, log);
                Assert.True(screens[1].IsDisposed && screens[2].IsDisposed && screens[0].Visible);

                var top = new Screen { Name = "D", Log = log };
                form.RegisterScreen(top);
                // Closing the screen on top makes the one below current again.
                top.Close();
                Assert.Same(screens[0], form.CurrentScreen);

                var next = new Screen { Name = "E", Log = log };
                form.GoBackToScreenAndRegisterNewOne(screens[0], next); // the target on top stays, under the new one
                Assert.Same(next, form.CurrentScreen);
                Assert.False(screens[0].IsDisposed);
            }
        }

        [Fact]
        public void RepeaterKeepsFocusAndTicksWhileSortingAndResetsThemOnNewData()
        {
            var repeater = new BxDataRepeater { Width = 300, Height = 100 };
            var rows = new List<Row> { new Row { Code = "b", Rank = 2 }, new Row { Code = "a", Rank = 1 }, new Row { Code = "c", Rank = 3 } };
            var changes = new List<string>();
            // Each change is logged as code, index and selected state, so c2True means row c at
            // index 2 was ticked.
            repeater.SelectedChanged += (s, e) => changes.Add(((Row)e.Item).Code + e.Index + e.Selected);
            repeater.DataSource = rows;
            Assert.Same(rows[0], repeater.FocusedItem);

            repeater.ChangeSelected(2);
            repeater.ChangeSelected(0);
            // A second ChangeSelected on the same index unticks it, which gives b0False.
            repeater.ChangeSelected(0);
            Assert.Equal(new[] { "c2True", "b0True", "b0False" }, changes);

            repeater.Header = new BxDataRepeaterHeader { Height = 35 };
            // Setting a sorting method sorts at once by ascending Rank, giving a, b, c.
            repeater.Customization_SetupSortingMethods(new List<CustomSortingMethod> { new CustomSortingMethod { Field1 = "Rank", IsAscending = true } });
            Assert.Equal("abc", string.Concat(repeater.DataSource.Cast<Row>().Select(r => r.Code)));
            // The mode button reverses the order to c, b, a. Focus stays on row b, which is now at
            // index 1, and the tick stays on c.
            repeater.Header.OnSortingModeClicked();
            Assert.Equal("cba", string.Concat(repeater.DataSource.Cast<Row>().Select(r => r.Code)));
            Assert.Same(rows[0], repeater.FocusedItem);
            Assert.Equal(1, repeater.FocusedIndex);
            Assert.Same(rows[2], repeater.SelectedItems.Single());

            // Removing the focused row b from c, b, a moves focus to a, the row that slides into
            // index 1.
            repeater.RemoveItem(rows[0]);
            Assert.Same(rows[1], repeater.FocusedItem);

            // New data resets focus to the first row and clears every tick.
            repeater.DataSource = new List<Row> { new Row { Code = "x" }, new Row { Code = "y" } };
            Assert.Equal(0, repeater.FocusedIndex);
            Assert.Empty(repeater.SelectedItems);

            var single = new BxDataRepeater { Width = 300, Height = 100, DataSource = new List<Row> { rows[1] } };
            single.RemoveItem(rows[1]); // an emptied list focuses nothing, and Home and End on it do nothing
            Assert.Null(single.FocusedItem);
            // These keys must not throw on an empty list; reaching the end of the test is the
            // check.
            Terminal.Key(single, System.Windows.Forms.Keys.Home);
            Terminal.Key(single, System.Windows.Forms.Keys.End);
        }

        [Fact]
        public void CustomizationWiresControlsAndListsAndCollectsFieldValues()
        {
            var screen = new Screen { Name = "S", Log = new List<string>() };
            var button = new BxButton { Name = "ButtonOK" };
            var list = new BxDataRepeater { Name = "DataItems" };
            screen.Controls.Add(button);
            screen.Controls.Add(list);
            var events = new Events();

            // With null customization info, clicks raise no event and no external data is
            // reported.
            screen.SetupCustomization(null, events);
            button.PerformClick();
            Assert.Empty(events.Raised);
            Assert.False(screen.HasExternalData);

            // Of the two sorting methods, only the one naming DataItems is handed to that list.
            screen.SetupCustomization(new PageCustomizationInfo
            {
                CustomFields = new List<CustomScreenField> { new CustomScreenField { FieldName = "U_Note", Visible = true } },
                SortingMethods = new List<CustomSortingMethod> { new CustomSortingMethod { DataRepeater = "DataItems", Field1 = "Code" },
                                                                 new CustomSortingMethod { DataRepeater = "Other", Field1 = "Code" } }
            }, events);
            button.PerformClick();
            screen.CustomEvent_Load();
            // The screen id is the class name Screen, not the Name S, and a button click is named
            // after the control with _click.
            Assert.Equal(new[] { "Screen:ButtonOK_click", "Screen:Load" }, events.Raised);
            Assert.True(screen.HasExternalData);
            Assert.Equal("DataItems", list.SortingMethods.Single().DataRepeater);

            // The collected values combine the external fields with entries keyed by control name,
            // such as the button.
            screen.ExternalScreenFields = new Dictionary<string, object> { { "U_Note", "n" } };
            var values = screen.Customization_GetFieldValues();
            Assert.Equal("n", values["U_Note"]);
            Assert.True(values.ContainsKey("ButtonOK"));
        }
    }
}
