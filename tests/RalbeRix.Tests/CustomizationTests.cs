/*
 * Exercises screen customization on a running terminal: custom fields on extra data screens, a
 * booking that stores them, a customization event that decides whether the next button proceeds,
 * list sorting methods and the customization info dialog. The helpers stop the first running job
 * and fill the shift field through the main form's extra data button, so most tests begin on the
 * stop job screen. Field values are written by setting a text box and invoking its validating
 * handler. They are read back through Customization_GetFieldValues or from the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BXMWData;
using NorreRio;
using QualeTro.Controls;
using QualeTro.InputForms;
using QualeTro.UI;
using RalbeRix.Screens;
using Xunit;

namespace RalbeRix.Tests
{
    /// <summary>Screen customization from PLANT01's customization data and user queries.</summary>
    public class CustomizationTests
    {
        /// <summary>
        /// Clicks stop on the running jobs screen and returns the stop job screen that comes up in
        /// its place.
        /// </summary>
        static StopJobScreen StopFirstJob(Terminal t)
        {
            t.Click(t.Current<RunningJobsScreen>(), "ButtonStop_Click");
            return t.Current<StopJobScreen>();
        }

        /// <summary>Types into a custom field of an extra data screen and leaves it.</summary>
        static void Enter(Terminal t, ScreenBase screen, string field, string text)
        {
            // Find also searches nested controls, and Single requires exactly one control with
            // that name.
            var box = (BxLabelledTextBox)screen.Controls.Find(field, true).Single();
            box.Text = text;
            // Invoking the inner box's validating handler is the step these tests use to commit
            // the typed text, as leaving the field would.
            t.Click(box, "InnerTextBox_Validating");
        }

        /// <summary>MainForm's extra data button: enters the shift and comes back.</summary>
        static void EnterShift(Terminal t, string shift)
        {
            // The button is only expected to be enabled while a screen with external data, such as
            // the stop job screen, is current.
            Assert.True(Terminal.Get<Control>(t.Form, "ButtonExtraData").Enabled);
            t.Click(t.Form, "ButtonExtraData_Click");
            var extra = t.Current<CustomExternalDataScreen>();
            Enter(t, extra, "U_Shift", shift);
            t.Click(extra, "ButtonDone_Click");
        }

        [Fact]
        public void CustomFieldsShowOnTheExtraScreensAndTheirValuesComeBack()
        {
            using (var t = Terminal.Start("1004"))
            {
                var jobs = t.Current<RunningJobsScreen>();
                var list = Terminal.Get<BxDataRepeater>(jobs, "DataJobs");
                Assert.True(list.HasCustomExternalScreen);
                // On the running jobs screen the main form's extra data button stays disabled; the
                // list opens its extra screen from a row instead.
                Assert.False(Terminal.Get<Control>(t.Form, "ButtonExtraData").Enabled);
                // This is the rectangle of the first visible row. A click 4 pixels inside its top
                // right corner hits the spot that opens the extra screen.
                var row = Terminal.Get<List<KeyValuePair<object, System.Drawing.Rectangle>>>(list, "myItemsOnScreen")[0].Value;
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, row.Right - 4, row.Top + 4, 0) });
                var extra = t.Current<CustomExternalDataScreen>();
                Assert.Equal("Priority: 1 urgent, 2 normal, 3 low.", t.LastMessage);
                Enter(t, extra, "U_Priority", "1");
                t.Click(extra, "ButtonDone_Click");
                // The priority typed on the extra screen comes back on the jobs screen as a value
                // that converts to 1.
                Assert.Equal(1, Convert.ToInt32(t.Current<RunningJobsScreen>().Customization_GetFieldValues()["U_Priority"]));

                StopFirstJob(t);
                Assert.True(Terminal.Get<Control>(t.Form, "ButtonExtraData").Enabled);
                t.Click(t.Form, "ButtonExtraData_Click");
                extra = t.Current<CustomExternalDataScreen>();
                Assert.Equal("Enter the shift: A, B or N.", t.LastMessage);
                // The shift field already holds A before anything is typed.
                Assert.Equal("A", ((BxLabelledTextBox)extra.Controls.Find("U_Shift", true).Single()).Value);
                Enter(t, extra, "U_Shift", "B");
                t.Click(extra, "ButtonDone_Click");
                Assert.Equal("B", t.Current<StopJobScreen>().Customization_GetFieldValues()["U_Shift"]);
            }
        }

        [Fact]
        public void StopJobBookingSavesItsCustomFieldValues()
        {
            using (var t = Terminal.Start("1004"))
            {
                var stop = StopFirstJob(t);
                EnterShift(t, "B");
                // After the shift is entered, the booking steps through by-products, materials and
                // confirmation, then returns to the running jobs list.
                t.Click(stop, "ButtonNext_Click");
                t.Click(t.Current<ByProductsScreen>(), "ButtonDone_Click");
                t.Click(t.Current<MaterialsScreen>(), "ButtonDone_Click");
                t.Click(t.Current<JobConfirmationScreen>(), "ButtonDone_Click");
                t.Current<RunningJobsScreen>();
                // Reading the job back from the service by code shows that the booking saved the
                // shift as its only user field.
                using (var ws = new MWService())
                {
                    JobUserFields fields = ws.Instance.GetJobByCode(AppLogic.Me.BLRequestCtx, 601).UserFields;
                    Assert.Equal(new[] { "U_Shift" }, fields.Names);
                    Assert.Equal(new object[] { "B" }, fields.Values);
                }
            }
        }

        [Fact]
        public void BrokerAnswersTheNextButtonsEvent()
        {
            using (var t = Terminal.Start("1004"))
            {
                // CustomClick goes through the customization event, whose answer depends on the
                // shift. X stays with a message, N asks and No stays, and B moves on to
                // by-products with a message.
                var next = Terminal.Get<BxButton>(StopFirstJob(t), "ButtonNext");
                EnterShift(t, "X");
                next.CustomClick();
                t.Current<StopJobScreen>();
                Assert.Equal("Shift X is closed.", t.LastMessage);

                EnterShift(t, "N");
                // The question box is answered No, so the screen does not change.
                Terminal.Answering(next.CustomClick, box => box.DialogResult = DialogResult.No);
                t.Current<StopJobScreen>();

                EnterShift(t, "B");
                next.CustomClick();
                t.Current<ByProductsScreen>();
                Assert.Equal("Shift B checked.", t.LastMessage);
            }
        }

        [Fact]
        public void ListShowsItsInternalDataAndSortsByThePagesMethods()
        {
            using (var t = Terminal.Start("1004"))
            {
                var jobs = t.Current<RunningJobsScreen>();
                var list = Terminal.Get<BxDataRepeater>(jobs, "DataJobs");
                // Joins the resource IDs in their current list order, so each sort can be compared
                // as one string.
                Func<string> order = () => string.Join(",", list.DataSource.Cast<ProductionOrderResource>().Select(r => r.ID));
                Assert.Equal(new[] { "Check the coolant level", "Setup sheet S-12" }, Terminal.Get<List<string>>(list, "myInternalCustomData"));
                // The internal data lines make the default row taller than the visualizer panel.
                Assert.True(list.DefaultDataHeight > Terminal.Get<Panel>(jobs, "PanelVisualizer").Height);
                Assert.Equal("1250-0,1250-1", order());

                var header = Terminal.Get<BxDataRepeaterHeader>(jobs, "HeaderJobs");
                // The choose method pad opens as its own form. Picking the second method reverses
                // the order, and the sorting mode button then flips it back.
                header.OnChooseMethodClicked();
                var pad = Application.OpenForms.OfType<SortingMethodPad>().Single();
                var items = Terminal.Get<ListBox>(pad, "ListItems");
                Assert.Equal(new[] { "By product", "Latest started first" }, items.Items.Cast<BxServiceCommon.Data.CustomSortingMethod>().Select(m => m.Description));
                items.SelectedIndex = 1;
                t.Click(pad, "ListItems_Click");
                Assert.Equal("1250-1,1250-0", order());
                header.OnSortingModeClicked();
                Assert.Equal("1250-0,1250-1", order());
            }
        }

        [Fact]
        public void CustomizeButtonShowsTheScreensIdParametersAndEvents()
        {
            // CustomizationAssist is what makes the customize button visible on the main form.
            using (var t = Terminal.Start("1004", s => s.Configuration.CustomizationAssist = true))
            {
                StopFirstJob(t);
                Assert.True(Terminal.Get<Control>(t.Form, "ButtonCustomize").Visible);
                string title = null;
                List<string> parameters = null, events = null;
                // The info dialog is modal, so it is read and closed inside the answer callback.
                Terminal.Answering(() => t.Click(t.Form, "CustomizeButton_Click"), dialog =>
                {
                    title = dialog.Text;
                    parameters = Terminal.Get<DataGridView>(dialog, "GridParameters").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToList();
                    events = Terminal.Get<DataGridView>(dialog, "GridEvents").Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells[0].Value + (Equals(r.Cells[1].Value, true) ? "+" : "")).ToList();
                    dialog.Close();
                });
                Assert.Equal("Customization Info of StopJobScreen", title);
                Assert.Contains("$[TextComment]", parameters);
                Assert.Contains("$[Employee.EmpNumber]", parameters);
                Assert.Contains("StopJobScreen_ButtonNext_click+", events);
                Assert.Contains("StopJobScreen_Load", events);
            }
        }
    }
}
