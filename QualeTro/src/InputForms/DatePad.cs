/*
 * A borderless pop-up pad for picking a date for a BxLabelledTextBox. It lays out one column per
 * date part, each with an increment button, a value box and a decrement button, in the order of
 * Utility.DateFormatString, and each press steps Date by one year, month or day. ShowDialog must
 * be called first: it binds the text box, remembers its value and places the pad next to it. Each
 * change is written straight into the text box's Text. Enter closes with the new text and sends a
 * Tab, while Cancel or any other loss of activation restores the remembered value and closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QualeTro.Controls;
using QualeTro.Utilities;

namespace QualeTro.InputForms
{
    public partial class DatePad : Form
    {
        #region Constants

        /// <summary>
        /// Part letters are compared against the upper-cased format characters, used as dictionary
        /// keys, and used as the first character of each part button's Tag.
        /// </summary>
        private const char YEAR = 'Y';
        private const char MONTH = 'M';
        private const char DAY = 'D';

        #endregion

        #region Properties

        /// <summary>
        /// Maps each part letter to the value box placed for it; filled once by
        /// InitializeControlsForLocalizedDateFormat and read by ShowDate.
        /// </summary>
        private Dictionary<char, BxLabelledStaticTextBox> DatePartTexts { get; set; }
        /// <summary>
        /// Maps each part letter to a string of zeros as long as that part's run in the date
        /// format, e.g. "yyyy" gives "0000"; used both to pad and to cut the shown number.
        /// </summary>
        private Dictionary<char, string> DatePartFormats { get; set; }
        private BxLabelledTextBox TextBox { get; set; }
        /// <summary>
        /// Value the text box held when the pad opened, written back when the pad is dismissed
        /// without Enter.
        /// </summary>
        private object DefaultValue { get; set; }
        private DateTime Date { get; set; }
        /// <summary>
        /// Set only by Enter, so that OnDeactivate skips the restore if it is raised while the pad
        /// closes.
        /// </summary>
        private bool ForceDeactivate { get; set; }
        /// <summary>
        /// Keystrokes replayed on the text box after closing: "{TAB}" after Enter, cleared by a
        /// restoring deactivation.
        /// </summary>
        private string KeysToSend { get; set; }

        #endregion

        #region Constructors

        public DatePad()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it moves and resizes the designer-created
            // buttons and value boxes and overwrites their Tags.
            InitializeControlsForLocalizedDateFormat(Utility.DateFormatString);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Not Form.ShowDialog: the pad opens non-modally, owned by the text box's form, and is
        /// dismissed through deactivation or its own buttons.
        /// </summary>
        public void ShowDialog(BxLabelledTextBox textBox)
        {
            TextBox = textBox;
            Font = ControlDefaults.GetDefaultFont(this);
            float layoutRatio = ControlDefaults.GetLayoutRatio();
            // Scaling happens before positioning, so the overflow checks below use the scaled
            // Width and Height.
            Height = System.Convert.ToInt32(layoutRatio * Height);
            Width = System.Convert.ToInt32(layoutRatio * Width);
            ControlDefaults.PerformLayoutChangeOnControlCollection(this.Controls);
            this.BackColor = TextBox.BackColor;
            DefaultValue = TextBox.Value;
            // A null value starts the pad at today's date; any other value is cast to DateTime, so
            // the text box must hold a DateTime or null.
            Date = TextBox.Value == null ? DateTime.Today : (DateTime)TextBox.Value;
            TextBox.Text = Utility.ToUIString(Date, Types.Date, UoMAlignment.None, null, false);

            Point screenPoint = TextBox.PointToScreen(Point.Empty);
            // Places the pad just below the input area of the text box, skipping its label and
            // leaving a 1 pixel gap.
            screenPoint.Offset(TextBox.LabelWidth, TextBox.Height + 1);
            // Check if the whole box is viewable otherwise position it left
            if (screenPoint.X + Width > TextBox.ParentForm.Right)
                screenPoint.Offset(TextBox.ParentForm.Right - screenPoint.X - Width, 0);
            // Check if the whole box is viewable otherwise position it above the textbox
            if (screenPoint.Y + Height > TextBox.ParentForm.Bottom)
                screenPoint.Offset(0, -Height - 2 - TextBox.Height);
            // When the pad overflows the bottom of the parent form, Y + TextBox.Height + 1 becomes
            // Y - Height - 1, so the pad sits one pixel above the text box.
            Location = screenPoint;

            ShowDate();
            // Mehtod doing the same as ShowDialog is not available in WinForms
            Show(textBox.ParentForm);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen borderPen = new Pen(ControlDefaults.ControlBorder))
            {
                // The form has no border style, so a one pixel frame is drawn; Width - 1 and
                // Height - 1 keep the right and bottom edges inside the client area.
                e.Graphics.DrawRectangle(borderPen, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
            }
        }

        #endregion

        #region Functions

        private void ShowDate()
        {
            DatePartTexts[YEAR].Text = GetDatePartText(Date.Year, YEAR);
            DatePartTexts[MONTH].Text = GetDatePartText(Date.Month, MONTH);
            DatePartTexts[DAY].Text = GetDatePartText(Date.Day, DAY);
            // "dddd" gives the full weekday name in the current culture.
            TextDayName.Text = Date.ToString("dddd");
        }

        private string GetDatePartText(int datePart, char datePartChar)
        {
            var value = datePart.ToString(DatePartFormats[datePartChar]);
            // The number is padded to at least the run length, and then only its last run-length
            // digits are kept. With "00", day 5 becomes "05" and year 2024 becomes "24"; with
            // "0000", 2024 stays "2024".
            return value.Substring(value.Length - DatePartFormats[datePartChar].Length);
        }

        /// <summary>
        /// For "dd.MM.yyyy" this gives D at left 8 with width 50, M at 62 with width 50 and Y at
        /// 116 with width 100, and formats "00", "00" and "0000". The day name then starts at 220.
        /// </summary>
        private void InitializeControlsForLocalizedDateFormat(string dateFormat)
        {
            DatePartTexts = new Dictionary<char, BxLabelledStaticTextBox>();
            DatePartFormats = new Dictionary<char, string>();
            var increments = new InputPadButton[] {  ButtonDatePart1Increment, ButtonDatePart2Increment, ButtonDatePart3Increment };
            var decrements = new InputPadButton[] { ButtonDatePart1Decrement, ButtonDatePart2Decrement, ButtonDatePart3Decrement };
            var valueControls = new BxLabelledStaticTextBox[] { bxLabelledStaticText1, bxLabelledStaticText3, bxLabelledStaticText4 };
            int left = 4;
            char lastcharacter = ' ';
            int buttonWidth = 0;
            int datePartIndex = -1;
            string lastformat = "";
            foreach (var character in dateFormat)
            {
                var datePartCharacter = char.ToUpper(character);
                // Separators and other non-part characters are skipped and add no width or
                // spacing.
                if (new char[] { YEAR, MONTH, DAY }.Contains(datePartCharacter))
                {
                    if (datePartCharacter == lastcharacter)
                    {
                        // Do nothing, the dateformat has repeating characters for this date part: eg yyyy
                    }
                    else
                    {
                        // A part's width and zero format are only known once the next part starts,
                        // so they are applied to the previous index here, and for the last part
                        // after the loop.
                        if (datePartIndex > -1)
                        {
                            // Resize buttons and controls previous datePart
                            increments[datePartIndex].Width = buttonWidth;
                            decrements[datePartIndex].Width = buttonWidth;
                            valueControls[datePartIndex].Width = buttonWidth;
                            // Each part letter must appear in a single contiguous run; a second
                            // run of the same letter reaches Dictionary.Add with an existing key,
                            // which throws.
                            DatePartFormats.Add(lastcharacter, lastformat);

                        }
                        // Each new column starts buttonWidth + 4 pixels after the previous one;
                        // for the first part buttonWidth is still 0, so left becomes 8.
                        datePartIndex++;
                        // Add some padding after the previous datepart buttons and control 
                        left += buttonWidth + 4;
                        // Position the buttons right to the previous one
                        increments[datePartIndex].Left = left;
                        // The Tag joins the part letter and the direction, e.g. "M-", which
                        // ButtonDatePartPressed parses; it replaces the designer's plain "+" or
                        // "-".
                        increments[datePartIndex].Tag = datePartCharacter.ToString() + "+";
                        decrements[datePartIndex].Left = left;
                        decrements[datePartIndex].Tag = datePartCharacter.ToString() + "-";
                        // Position the value text on the same Left as the buttons
                        valueControls[datePartIndex].Left = left;
                        DatePartTexts.Add(datePartCharacter, valueControls[datePartIndex]);
                        // Intialize props for the new date part button
                        buttonWidth = 0;
                        lastformat = "";
                        lastcharacter = datePartCharacter;
                    }
                    // Each format character widens the column by 25 pixels and adds one digit to
                    // the part's format.
                    buttonWidth += 25;
                    lastformat += "0";
                }
            }
            // The last column is fixed at index 2, so the format is expected to hold exactly three
            // distinct parts.
            increments[2].Width = buttonWidth;
            decrements[2].Width = buttonWidth;
            valueControls[2].Width = buttonWidth;
            DatePartFormats.Add(lastcharacter, lastformat);
            // The day name and the Today, Cancel and Enter buttons follow the third column, and
            // the form ends 8 pixels after the day name.
            TextDayName.Left = valueControls[2].Right + 4;
            ButtonToday.Left = TextDayName.Left;
            ButtonCancel.Left = ButtonToday.Right + 4;
            ButtonEnter.Left = ButtonCancel.Right + 4;
            this.Width = TextDayName.Right + 8;
        }

        #endregion

        #region Handlers 

        private void ButtonDatePartPressed(object sender, EventArgs e)
        {
            var operation = (sender as Control).Tag.ToString();
            var value = operation.EndsWith("-") ? -1 : 1;
            // A Tag starts with only one part letter, so only one of these adds runs. AddMonths
            // and AddYears clamp the day to the target month, so 31 January plus one month gives
            // the last day of February.
            if (operation.StartsWith(YEAR.ToString()))
                Date = Date.AddYears(value);
            if (operation.StartsWith(MONTH.ToString()))
                Date = Date.AddMonths(value);
            if (operation.StartsWith(DAY.ToString()))
                Date = Date.AddDays(value);
            // The text box follows every step at once, so Enter only has to close the pad.
            TextBox.Text = Utility.ToUIString(Date);
            ShowDate();
        }

        private void ButtonToday_Click(object sender, EventArgs e)
        {
            Date = DateTime.Today;
            TextBox.Text = Utility.ToUIString(Date);
            ShowDate();
        }

        /// <summary>
        /// Any deactivation not started by Enter, such as a click elsewhere or Cancel, discards the
        /// browsing by writing DefaultValue back to the text box's Value, then closes.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (!ForceDeactivate)
            {
                // Restore the value
                KeysToSend = null;
                TextBox.Value = DefaultValue;
                Close();
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Cancel reuses the restore-and-close path directly instead of waiting for a real
            // deactivation.
            OnDeactivate(new EventArgs());
        }

        private void ButtonEnter_Click(object sender, EventArgs e)
        {
            // Trigger the form the forcibly close
            ForceDeactivate = true;
            KeysToSend = "{TAB}";
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            try
            {
                // Gives activation and focus back to the owner form and the text box, then replays
                // the pending keys there, so after Enter the Tab moves focus past the text box.
                // Any exception here is swallowed.
                TextBox.ParentForm.Activate();
                TextBox.Focus();
                if (!string.IsNullOrEmpty(KeysToSend))
                    SendKeys.Send(KeysToSend);
            }
            catch { }
        }

        #endregion
    }
}
