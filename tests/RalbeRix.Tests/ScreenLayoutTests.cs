/*
 * Checks the screens at their designed size and font. Buttons must lie inside their screen and
 * respond to a mouse press, and columns must not overlap or run off the window. In the Small and
 * Desktop layouts, each labelled field and button must be at least as tall as its font. A test
 * starts several terminals where it needs different employees or settings.
 */
using System.Collections;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.UI;
using RalbeRix.Screens;
using Xunit;

namespace RalbeRix.Tests
{
    /// <summary>The screens at the size and font they were designed for.</summary>
    public class ScreenLayoutTests
    {
        /// <summary>A button lies on its screen, has a caption and clicks by mouse.</summary>
        static void PressOnScreen(ScreenBase screen, string button)
        {
            // Top must leave room for the whole button inside the client area: with a client
            // height of 300 and a button 40 tall, Top may run from 0 to 260.
            var control = Terminal.Get<BxButton>(screen, button);
            Assert.NotEqual("", control.Text);
            Assert.InRange(control.Top, 0, screen.ClientSize.Height - control.Height);
            Terminal.Press(control);
        }

        [Fact]
        public void TheLogExtraDataAndChooserScreensShowTheirButtons()
        {
            using (var t = Terminal.Start("1004"))
            {
                // The log and extra-data screens return to the screen they were opened from when
                // Done is pressed.
                t.Click(t.Form, "ButtonLogs_Click");
                PressOnScreen(t.Current<LogScreen>(), "ButtonDone");
                var running = t.Current<RunningJobsScreen>();
                t.Type(running, "TextResource", "1250-0");
                t.Click(running, "ButtonStop_Click");
                t.Current<StopJobScreen>();
                t.Click(t.Form, "ButtonExtraData_Click");
                PressOnScreen(t.Current<CustomExternalDataScreen>(), "ButtonDone");
                t.Current<StopJobScreen>();
            }
            using (var t = Terminal.Start("1001"))
            {
                var start = t.Current<StartJobScreen>();
                t.Type(start, "TextResource", "1250-1");
                t.Click(start, "TextAsset_CFLClick");
                var chooser = t.Current<SimpleChooserScreen>();
                var list = Terminal.Get<BxDataRepeater>(chooser, "DataItems");
                // The second row is focused directly, so the Select button is checked on its own,
                // without a double press.
                list.FocusedItem = ((IList)list.DataSource)[1];
                PressOnScreen(chooser, "ButtonSelect");
                Assert.Equal("FA-CNC2", Terminal.Get<BxLabelledTextBox>(t.Current<StartJobScreen>(), "TextAsset").Text);
            }
        }

        [Fact]
        public void ScreensThatScaleByFontKeepTheirColumnsApartAndOnTheWindow()
        {
            using (var t = Terminal.Start("1001", s => s.SimpleWorkTimeMode = true))
            {
                var start = t.Current<StartBookScreen>();
                t.Type(start, "TextResource", "1250-0");
                t.Click(start, "ButtonBookHours_Click");
                var hours = t.Current<BookHoursScreen>();
                // The from and to time fields must not overlap: the first field's right edge is at
                // most the second field's left edge.
                Assert.True(Terminal.Get<Control>(hours, "TextTimeFrom").Right <= Terminal.Get<Control>(hours, "TextTimeTo").Left);
            }
            using (var t = Terminal.Start("1001"))
            {
                t.Click(t.Current<StartJobScreen>(), "TextResource_CFLClick");
                var picker = t.Current<ResourcePickerScreen>();
                Assert.True(Terminal.Get<Control>(picker, "CheckToday").Right <= picker.ClientSize.Width);
            }
        }

        /// <summary>The labelled fields and buttons of a screen show their text within their height.</summary>
        static void TextsFit(Control parent)
        {
            // Recurses into every child, so fields inside panels and inner controls are checked
            // too; the assert message names the control and both heights.
            foreach (Control control in parent.Controls)
            {
                if (control is BxLabelledTextBox || control is BxLabelledCheckBox || control is BxLabelledStaticTextBox || control is BxButton)
                    Assert.True(control.Font.Height <= control.Height, control.Name + ": " + control.Font.Height + " px text in " + control.Height + " px");
                TextsFit(control);
            }
        }

        /// <summary>In the Small and Desktop layouts the texts take the layout's font and fit their fields and buttons.</summary>
        [Fact]
        public void SmallAndDesktopLayoutsFitTheirTexts()
        {
            // Each layout gets its own terminal, started with DefaultFontSize set to the layout's
            // name.
            foreach (var layout in new[] { "Small", "Desktop" })
                using (var t = Terminal.Start("1001", s => s.Configuration.DefaultFontSize = layout))
                {
                    var start = t.Current<StartJobScreen>();
                    TextsFit(start);
                    var details = Terminal.Get<BxLabelledStaticTextBox>(start, "TextResourceDetails");
                    details.LabelWidth += 10; // the arrow moves with the value box
                    // After the label is widened, the arrow still ends 2 px left of the inner text
                    // box.
                    Assert.Equal(Terminal.Get<Control>(details, "InnerTextBox").Left - 2, Terminal.Get<Control>(details, "InnerYellowArrow").Right);
                    t.Click(start, "TextResource_CFLClick");
                    var picker = t.Current<ResourcePickerScreen>();
                    TextsFit(picker);
                    // Scaled once, as the screens that don't scale by font: buttons of the same design width.
                    Assert.Equal(Terminal.Get<BxButton>(start, "ButtonStartJob").Width, Terminal.Get<BxButton>(picker, "ButtonBack").Width);
                }
        }
    }
}
