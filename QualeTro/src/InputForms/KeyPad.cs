/*
 * An on-screen keyboard shown under a BxLabelledTextBox. ShowDialog binds the box, remembers its
 * value, scales and places the form, picks a key set by culture and labels the 28 character keys.
 * Key presses change the box's text. Enter keeps the edit and tabs on, while Cancel or losing
 * activation restores the remembered value. ForceDeactivate tells OnDeactivate which of the two
 * exits is happening, and OnFormClosed hands focus back to the box either way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTro.InputForms
{
    public class KeyPad : Form
    {
        /// <summary>
        /// Each key set is three blocks of 28 characters: letter keys, then digits and punctuation,
        /// then extra symbols. UpdateKeyLayout reads index i + KeyBlock*28, so every set must hold
        /// 84 characters.
        /// </summary>
        public const string ENKEYS = "qwertyuiopasdfghjklzxcvbnm,.1234567890@#$%&*()-!;:'\"?/,.0123456789^[]{}<>€\\*-+=_~|,.";
		/*--Hungarian keys--*/
        public const string HUKEYS = "qwertzuiopasdfghjklyxcvbnm,.1234567890@#$%&*()-!;:'\"?/,.áéíóöőúüű0^[]{}<>€\\*-+=_~|,.";
        // french keys
        public const string FRKEYS = "azertyuiopqsdfghjklwxcvbnm,.1234567890@#$%&*()-!;:'\"?/,.àâéèêëîïôùûç[]{}<>€\\*-+=_|,.";
        // german keys
        public const string DEKEYS = "qwertzuiopasdfghjklyxcvbnm,.1234567890@#$%&*()-!;:'\"?/,.äöüß!;:'\"?^[]{}<>€\\*-+=_~|,.";

        /// <summary>
        /// NormalButtons[i] shows KeySet[i + KeyBlock*28], so the order built in the constructor
        /// decides which character each button gets.
        /// </summary>
        InputPadButton[] NormalButtons;

        #region Button definitions
        InputPadButton Button1;
        InputPadButton Button2;
        InputPadButton Button3;
        InputPadButton Button4;
        InputPadButton Button5;
        InputPadButton Button6;
        InputPadButton Button7;
        InputPadButton Button8;
        InputPadButton Button9;
        InputPadButton Button10;
        InputPadButton Button11;
        InputPadButton Button12;
        InputPadButton Button13;
        InputPadButton Button14;
        InputPadButton Button15;
        InputPadButton Button16;
        InputPadButton Button17;
        InputPadButton Button18;
        InputPadButton Button19;
        InputPadButton Button20;
        InputPadButton Button21;
        InputPadButton Button22;
        InputPadButton Button23;
        InputPadButton Button24;
        InputPadButton Button25;
        InputPadButton Button26;
        InputPadButton ButtonShift;
        InputPadButton bxButtonSpace;
        InputPadButton ButtonAlt;
        InputPadButton ButtonSwitch;
        InputPadButton ButtonCancel;
        InputPadButton ButtonEnter;
        InputPadButton ButtonDel;
        InputPadButton ButtonClear;
        InputPadButton Button27;
        InputPadButton Button28;
        #endregion Button definitions


        QualeTro.Controls.BxLabelledTextBox TextBox { get; set; }
        /// <summary>
        /// The box's value when the keyboard opened, written back on cancel.
        /// </summary>
        object DefaultValue { get; set; }
        bool ForceDeactivate { get; set; }
        bool Shift { get; set; }
        bool CapsLock { get; set; }

        /// <summary>
        /// 0 is the letter block, 1 the digit and punctuation block, and 2 the Alt block.
        /// </summary>
        int KeyBlock { get; set; }
        string KeySet { get; set; }
        /// <summary>
        /// Sent to the box after closing when not empty; the cancel path clears it.
        /// </summary>
        string KeysToSend { get; set; }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Maszkós beviteli form konstruktora
        /// </summary>
        public KeyPad()
        {
            InitializeComponent();
            NormalButtons = new InputPadButton[]{Button1,Button2,Button3,Button4,Button5,Button6,Button7,Button8,Button9,Button10,Button11,Button12,Button13,Button14,Button15,Button16,Button17,Button18,Button19,Button20,Button21,Button22,Button23,Button24,Button25,Button26,Button27,Button28};
        }

        /// <summary>
        /// A form megjelenítése
        /// </summary>
        /// <param name="textBox"></param>
        public void ShowDialog(QualeTro.Controls.BxLabelledTextBox textBox)
        {
            TextBox = textBox;
            Font = QualeTro.Controls.ControlDefaults.GetDefaultFont(this);
            float ratio = QualeTro.Controls.ControlDefaults.GetLayoutRatio();
            // The size is scaled by hand because AutoScaleMode is None, and the placement below
            // uses the scaled size.
            Height = Convert.ToInt32(ratio * Height);
            Width = Convert.ToInt32(ratio * Width);
            QualeTro.Controls.ControlDefaults.PerformLayoutChangeOnControlCollection(Controls);
            BackColor = TextBox.BackColor;
            DefaultValue = TextBox.Value;
            Point textBoxLocation = TextBox.PointToScreen(Point.Empty);
            // Opens just under the text part of the box, to the right of its label.
            textBoxLocation.Offset(TextBox.LabelWidth, TextBox.Height + 1);
            // Slides left so the keyboard's right edge lines up with the parent form's right edge.
            if (textBoxLocation.X + Width > TextBox.ParentForm.Right)
                textBoxLocation.Offset(TextBox.ParentForm.Right - textBoxLocation.X - Width,0);
            // Flips above the box when it would pass the parent's bottom. Example: box top at
            // screen Y 500, height 30, form height 228 and parent bottom 700 give 531+228 > 700,
            // so Y becomes 531-228-2-30 = 271, ending one pixel above the box.
            if (textBoxLocation.Y + Height > TextBox.ParentForm.Bottom)
                textBoxLocation.Offset(0, -Height - 2 - TextBox.Height);
            Location = textBoxLocation;
            ButtonSwitch.Font = QualeTro.Controls.ControlDefaults.GetSmallerFont(ButtonSwitch);
            ButtonAlt.Font = QualeTro.Controls.ControlDefaults.GetSmallerFont(ButtonSwitch);
            // The comparisons are exact, so any other culture name, such as de-AT, gets the
            // English set.
            KeySet = ENKEYS;
            if (System.Globalization.CultureInfo.CurrentCulture.Name == "hu-HU")
                KeySet = HUKEYS;
            if (System.Globalization.CultureInfo.CurrentCulture.Name == "fr-FR")
                KeySet = FRKEYS;
            if (System.Globalization.CultureInfo.CurrentCulture.Name == "de-DE")
                KeySet=DEKEYS;
            // Always opens on the letter block.
            KeyBlock = 0;
            UpdateKeyLayout();
            // Shows as a non-modal window owned by the box's form, so the call returns at once.
            Show(textBox.ParentForm);
        }


        /// <summary>
        /// A form vonalainak kirajzolása
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen borderPen = new Pen(QualeTro.Controls.ControlDefaults.ControlBorder))
            {
                e.Graphics.DrawRectangle(borderPen, new Rectangle(0, 0, Width - 1, Height - 1));
            }
        }

        /// <summary>
        /// Deaktiváláskor eldobatom a formot, ha nem a válasszal kellett eltünnie
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // The cancel path clears pending keys, restores the opening value and closes. After
            // Enter, ForceDeactivate is true, so the deactivation caused by closing keeps the
            // edit.
            if (!ForceDeactivate)
            {
                KeysToSend = null;
                TextBox.Value = DefaultValue;
                Close();
            }
        }

        /// <summary>
        /// Amikor a form környezetet ad valamilyen gomb nyomásnak
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            try
            {
                // Gives activation back to the owner form and focus to the box; any exception here
                // is swallowed.
                TextBox.ParentForm.Activate();
                TextBox.Focus();
                if (!string.IsNullOrEmpty(KeysToSend))
                    SendKeys.Send(KeysToSend);
            }
            catch { }
        }

        /// <summary>
        /// A kilépés gombhoz érti a megszakítást
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Cancel reuses the deactivate path; ForceDeactivate is false unless Enter was
            // pressed, so this reverts and closes.
            OnDeactivate(new EventArgs());
        }

        /// <summary>
        /// A bentléphez köti a kinyomás utáni működést
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEnter_Click(object sender, EventArgs e)
        {
            // Set before Close so the deactivation that closing causes doesn't revert the text.
            // The TAB then moves focus past the box.
            ForceDeactivate = true;
            Close();
            TextBox.Focus();
            SendKeys.Send("{TAB}");
        }


        private void OnNormalButtonClick(object sender, EventArgs e)
        {
            // Sends the caption that UpdateKeyLayout gave the button, so the case and block are
            // already applied.
            SendKey((sender as InputPadButton).Text);
        }

        private void ButtonShift_Click(object sender, EventArgs e)
        {
            // Cycles from off to Shift to CapsLock and back to off: pressing while Shift is on
            // locks caps, and pressing while CapsLock is on clears it.
            if (Shift)
            {
                CapsLock = true;
                Shift = false;
            }
            else
            {
                if (CapsLock)
                    CapsLock = false;
                else
                    Shift = true;
            }
            UpdateKeyLayout();
        }

        private void UpdateKeyLayout()
        {
            for (int i = 0; i < 28; i++)
            {
                // Example: KeyBlock 1 with i 0 reads index 28, the first digit key. With Shift or
                // CapsLock the character is upper-cased, which leaves digits and symbols
                // unchanged.
                string key = KeySet[i + KeyBlock * 28].ToString();
                if (Shift || CapsLock)
                    key = key.ToUpper();
                NormalButtons[i].Text = key;
            }
        }

        private void ButtonSwitch_Click(object sender, EventArgs e)
        {
            // Toggles between letters and digits; from the Alt block it returns to letters.
            if (KeyBlock != 0)
                KeyBlock = 0;
            else
                KeyBlock = 1;
            UpdateKeyLayout();
        }

        private void ButtonAlt_Click(object sender, EventArgs e)
        {
            KeyBlock = 2;
            UpdateKeyLayout();
        }

        private void ButtonSpace_Click(object sender, EventArgs e)
        {
            SendKey(" ");
        }

        /// <summary>
        /// Egy gomb érkezett, adja hozzá a csatolt textBox-hoz
        /// </summary>
        /// <param name="key"></param>
        private void SendKey(string key)
        {
                // Always appends at the end regardless of the caret, then moves the caret to the
                // end.
                TextBox.Text += key;
                TextBox.Select(TextBox.Text.Length, 0);
            // Shift is one-shot and cleared after each key, while CapsLock stays on.
            Shift = false;
            UpdateKeyLayout();
        }

        private void ButtonClear_Click(object sender, EventArgs e)
        {
            // Empties the box without moving focus or closing the keyboard.
            TextBox.Text = "";
        }

        private void ButtonDel_Click(object sender, EventArgs e)
        {
            // Removes the last character; an empty box is left as it is.
            if (TextBox.Text.Length > 0)
                TextBox.Text = TextBox.Text.Substring(0, TextBox.Text.Length - 1);
            TextBox.Select(TextBox.Text.Length, 0);
        }


        #region Windows régi kódja
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out 28 character keys in four rows about 79 px apart on an 802x228 client area,
        /// next to Shift, Clear, Del, Switch, Alt, Space, Cancel and Enter. All character keys
        /// share OnNormalButtonClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.Button1 = new QualeTro.InputForms.InputPadButton();
            this.Button2 = new QualeTro.InputForms.InputPadButton();
            this.Button3 = new QualeTro.InputForms.InputPadButton();
            this.Button4 = new QualeTro.InputForms.InputPadButton();
            this.Button5 = new QualeTro.InputForms.InputPadButton();
            this.Button6 = new QualeTro.InputForms.InputPadButton();
            this.Button7 = new QualeTro.InputForms.InputPadButton();
            this.Button8 = new QualeTro.InputForms.InputPadButton();
            this.Button9 = new QualeTro.InputForms.InputPadButton();
            this.Button10 = new QualeTro.InputForms.InputPadButton();
            this.Button11 = new QualeTro.InputForms.InputPadButton();
            this.Button12 = new QualeTro.InputForms.InputPadButton();
            this.Button13 = new QualeTro.InputForms.InputPadButton();
            this.Button14 = new QualeTro.InputForms.InputPadButton();
            this.Button15 = new QualeTro.InputForms.InputPadButton();
            this.Button16 = new QualeTro.InputForms.InputPadButton();
            this.Button17 = new QualeTro.InputForms.InputPadButton();
            this.Button18 = new QualeTro.InputForms.InputPadButton();
            this.Button19 = new QualeTro.InputForms.InputPadButton();
            this.Button20 = new QualeTro.InputForms.InputPadButton();
            this.Button21 = new QualeTro.InputForms.InputPadButton();
            this.Button22 = new QualeTro.InputForms.InputPadButton();
            this.Button23 = new QualeTro.InputForms.InputPadButton();
            this.Button24 = new QualeTro.InputForms.InputPadButton();
            this.Button25 = new QualeTro.InputForms.InputPadButton();
            this.Button26 = new QualeTro.InputForms.InputPadButton();
            this.ButtonShift = new QualeTro.InputForms.InputPadButton();
            this.bxButtonSpace = new QualeTro.InputForms.InputPadButton();
            this.ButtonAlt = new QualeTro.InputForms.InputPadButton();
            this.ButtonSwitch = new QualeTro.InputForms.InputPadButton();
            this.ButtonCancel = new QualeTro.InputForms.InputPadButton();
            this.ButtonEnter = new QualeTro.InputForms.InputPadButton();
            this.ButtonDel = new QualeTro.InputForms.InputPadButton();
            this.ButtonClear = new QualeTro.InputForms.InputPadButton();
            this.Button27 = new QualeTro.InputForms.InputPadButton();
            this.Button28 = new QualeTro.InputForms.InputPadButton();
            this.SuspendLayout();
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(9, 8);
            this.Button1.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(75, 50);
            this.Button1.TabIndex = 0;
            this.Button1.Tag = "0";
            this.Button1.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(88, 8);
            this.Button2.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(75, 50);
            this.Button2.TabIndex = 1;
            this.Button2.Tag = "1";
            this.Button2.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(167, 8);
            this.Button3.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(75, 50);
            this.Button3.TabIndex = 2;
            this.Button3.Tag = "2";
            this.Button3.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button4
            // 
            this.Button4.Location = new System.Drawing.Point(246, 8);
            this.Button4.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(75, 50);
            this.Button4.TabIndex = 3;
            this.Button4.Tag = "3";
            this.Button4.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button5
            // 
            this.Button5.Location = new System.Drawing.Point(325, 8);
            this.Button5.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(75, 50);
            this.Button5.TabIndex = 4;
            this.Button5.Tag = "4";
            this.Button5.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button6
            // 
            this.Button6.Location = new System.Drawing.Point(404, 8);
            this.Button6.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button6.Name = "Button6";
            this.Button6.Size = new System.Drawing.Size(75, 50);
            this.Button6.TabIndex = 5;
            this.Button6.Tag = "5";
            this.Button6.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button7
            // 
            this.Button7.Location = new System.Drawing.Point(483, 8);
            this.Button7.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button7.Name = "Button7";
            this.Button7.Size = new System.Drawing.Size(75, 50);
            this.Button7.TabIndex = 6;
            this.Button7.Tag = "6";
            this.Button7.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button8
            // 
            this.Button8.Location = new System.Drawing.Point(562, 8);
            this.Button8.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button8.Name = "Button8";
            this.Button8.Size = new System.Drawing.Size(75, 50);
            this.Button8.TabIndex = 7;
            this.Button8.Tag = "7";
            this.Button8.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button9
            // 
            this.Button9.Location = new System.Drawing.Point(641, 8);
            this.Button9.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button9.Name = "Button9";
            this.Button9.Size = new System.Drawing.Size(75, 50);
            this.Button9.TabIndex = 8;
            this.Button9.Tag = "8";
            this.Button9.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button10
            // 
            this.Button10.Location = new System.Drawing.Point(719, 8);
            this.Button10.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button10.Name = "Button10";
            this.Button10.Size = new System.Drawing.Size(75, 50);
            this.Button10.TabIndex = 9;
            this.Button10.Tag = "9";
            this.Button10.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button11
            // 
            this.Button11.Location = new System.Drawing.Point(47, 62);
            this.Button11.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button11.Name = "Button11";
            this.Button11.Size = new System.Drawing.Size(75, 50);
            this.Button11.TabIndex = 10;
            this.Button11.Tag = "10";
            this.Button11.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button12
            // 
            this.Button12.Location = new System.Drawing.Point(126, 62);
            this.Button12.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button12.Name = "Button12";
            this.Button12.Size = new System.Drawing.Size(75, 50);
            this.Button12.TabIndex = 11;
            this.Button12.Tag = "11";
            this.Button12.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button13
            // 
            this.Button13.Location = new System.Drawing.Point(205, 62);
            this.Button13.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button13.Name = "Button13";
            this.Button13.Size = new System.Drawing.Size(75, 50);
            this.Button13.TabIndex = 12;
            this.Button13.Tag = "12";
            this.Button13.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button14
            // 
            this.Button14.Location = new System.Drawing.Point(284, 62);
            this.Button14.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button14.Name = "Button14";
            this.Button14.Size = new System.Drawing.Size(75, 50);
            this.Button14.TabIndex = 13;
            this.Button14.Tag = "13";
            this.Button14.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button15
            // 
            this.Button15.Location = new System.Drawing.Point(363, 62);
            this.Button15.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button15.Name = "Button15";
            this.Button15.Size = new System.Drawing.Size(75, 50);
            this.Button15.TabIndex = 14;
            this.Button15.Tag = "14";
            this.Button15.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button16
            // 
            this.Button16.Location = new System.Drawing.Point(442, 62);
            this.Button16.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button16.Name = "Button16";
            this.Button16.Size = new System.Drawing.Size(75, 50);
            this.Button16.TabIndex = 15;
            this.Button16.Tag = "15";
            this.Button16.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button17
            // 
            this.Button17.Location = new System.Drawing.Point(521, 62);
            this.Button17.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button17.Name = "Button17";
            this.Button17.Size = new System.Drawing.Size(75, 50);
            this.Button17.TabIndex = 16;
            this.Button17.Tag = "16";
            this.Button17.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button18
            // 
            this.Button18.Location = new System.Drawing.Point(600, 62);
            this.Button18.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button18.Name = "Button18";
            this.Button18.Size = new System.Drawing.Size(75, 50);
            this.Button18.TabIndex = 17;
            this.Button18.Tag = "17";
            this.Button18.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button19
            // 
            this.Button19.Location = new System.Drawing.Point(679, 62);
            this.Button19.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button19.Name = "Button19";
            this.Button19.Size = new System.Drawing.Size(75, 50);
            this.Button19.TabIndex = 18;
            this.Button19.Tag = "18";
            this.Button19.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button20
            // 
            this.Button20.Location = new System.Drawing.Point(88, 116);
            this.Button20.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button20.Name = "Button20";
            this.Button20.Size = new System.Drawing.Size(75, 50);
            this.Button20.TabIndex = 20;
            this.Button20.Tag = "19";
            this.Button20.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button21
            // 
            this.Button21.Location = new System.Drawing.Point(167, 116);
            this.Button21.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button21.Name = "Button21";
            this.Button21.Size = new System.Drawing.Size(75, 50);
            this.Button21.TabIndex = 21;
            this.Button21.Tag = "20";
            this.Button21.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button22
            // 
            this.Button22.Location = new System.Drawing.Point(246, 116);
            this.Button22.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button22.Name = "Button22";
            this.Button22.Size = new System.Drawing.Size(75, 50);
            this.Button22.TabIndex = 22;
            this.Button22.Tag = "21";
            this.Button22.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button23
            // 
            this.Button23.Location = new System.Drawing.Point(325, 116);
            this.Button23.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button23.Name = "Button23";
            this.Button23.Size = new System.Drawing.Size(75, 50);
            this.Button23.TabIndex = 23;
            this.Button23.Tag = "22";
            this.Button23.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button24
            // 
            this.Button24.Location = new System.Drawing.Point(404, 116);
            this.Button24.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button24.Name = "Button24";
            this.Button24.Size = new System.Drawing.Size(75, 50);
            this.Button24.TabIndex = 24;
            this.Button24.Tag = "23";
            this.Button24.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button25
            // 
            this.Button25.Location = new System.Drawing.Point(483, 116);
            this.Button25.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button25.Name = "Button25";
            this.Button25.Size = new System.Drawing.Size(75, 50);
            this.Button25.TabIndex = 25;
            this.Button25.Tag = "24";
            this.Button25.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button26
            // 
            this.Button26.Location = new System.Drawing.Point(562, 116);
            this.Button26.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button26.Name = "Button26";
            this.Button26.Size = new System.Drawing.Size(75, 50);
            this.Button26.TabIndex = 26;
            this.Button26.Tag = "25";
            this.Button26.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // ButtonShift
            // 
            this.ButtonShift.Font = new System.Drawing.Font("Wingdings", 14F);
            this.ButtonShift.Location = new System.Drawing.Point(9, 116);
            this.ButtonShift.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.ButtonShift.Name = "ButtonShift";
            this.ButtonShift.Size = new System.Drawing.Size(75, 50);
            this.ButtonShift.TabIndex = 19;
            this.ButtonShift.Tag = "";
            this.ButtonShift.Text = "é";
            this.ButtonShift.Click += new System.EventHandler(this.ButtonShift_Click);
            // 
            // bxButtonSpace
            // 
            this.bxButtonSpace.Location = new System.Drawing.Point(166, 170);
            this.bxButtonSpace.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.bxButtonSpace.Name = "bxButtonSpace";
            this.bxButtonSpace.Size = new System.Drawing.Size(313, 50);
            this.bxButtonSpace.TabIndex = 31;
            this.bxButtonSpace.Tag = "7";
            this.bxButtonSpace.Click += new System.EventHandler(this.ButtonSpace_Click);
            // 
            // ButtonAlt
            // 
            this.ButtonAlt.Location = new System.Drawing.Point(87, 170);
            this.ButtonAlt.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.ButtonAlt.Name = "ButtonAlt";
            this.ButtonAlt.Size = new System.Drawing.Size(75, 50);
            this.ButtonAlt.TabIndex = 30;
            this.ButtonAlt.Tag = "";
            this.ButtonAlt.Text = "Alt";
            this.ButtonAlt.Click += new System.EventHandler(this.ButtonAlt_Click);
            // 
            // ButtonSwitch
            // 
            this.ButtonSwitch.Location = new System.Drawing.Point(8, 170);
            this.ButtonSwitch.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.ButtonSwitch.Name = "ButtonSwitch";
            this.ButtonSwitch.Size = new System.Drawing.Size(75, 50);
            this.ButtonSwitch.TabIndex = 29;
            this.ButtonSwitch.Tag = "";
            this.ButtonSwitch.Text = "abc/123";
            this.ButtonSwitch.Click += new System.EventHandler(this.ButtonSwitch_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Font = new System.Drawing.Font("Wingdings 2", 24F);
            this.ButtonCancel.Location = new System.Drawing.Point(640, 170);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 50);
            this.ButtonCancel.TabIndex = 34;
            this.ButtonCancel.Tag = "";
            this.ButtonCancel.Text = "O";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonEnter
            // 
            this.ButtonEnter.Font = new System.Drawing.Font("Wingdings 3", 20F);
            this.ButtonEnter.Location = new System.Drawing.Point(719, 170);
            this.ButtonEnter.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.ButtonEnter.Name = "ButtonEnter";
            this.ButtonEnter.Size = new System.Drawing.Size(75, 50);
            this.ButtonEnter.TabIndex = 35;
            this.ButtonEnter.Tag = "";
            this.ButtonEnter.Text = "8";
            this.ButtonEnter.Click += new System.EventHandler(this.ButtonEnter_Click);
            // 
            // ButtonDel
            // 
            this.ButtonDel.Font = new System.Drawing.Font("Wingdings", 16F);
            this.ButtonDel.Location = new System.Drawing.Point(719, 116);
            this.ButtonDel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDel.Name = "ButtonDel";
            this.ButtonDel.Size = new System.Drawing.Size(75, 50);
            this.ButtonDel.TabIndex = 28;
            this.ButtonDel.Tag = "";
            this.ButtonDel.Text = "Õ";
            this.ButtonDel.Click += new System.EventHandler(this.ButtonDel_Click);
            // 
            // ButtonClear
            // 
            this.ButtonClear.Font = new System.Drawing.Font("Wingdings 2", 18F);
            this.ButtonClear.Location = new System.Drawing.Point(641, 116);
            this.ButtonClear.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.ButtonClear.Name = "ButtonClear";
            this.ButtonClear.Size = new System.Drawing.Size(75, 50);
            this.ButtonClear.TabIndex = 27;
            this.ButtonClear.Tag = "";
            this.ButtonClear.Text = "V";
            this.ButtonClear.Click += new System.EventHandler(this.ButtonClear_Click);
            // 
            // Button27
            // 
            this.Button27.Location = new System.Drawing.Point(483, 170);
            this.Button27.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button27.Name = "Button27";
            this.Button27.Size = new System.Drawing.Size(75, 50);
            this.Button27.TabIndex = 32;
            this.Button27.Tag = "26";
            this.Button27.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // Button28
            // 
            this.Button28.Location = new System.Drawing.Point(561, 170);
            this.Button28.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.Button28.Name = "Button28";
            this.Button28.Size = new System.Drawing.Size(75, 50);
            this.Button28.TabIndex = 33;
            this.Button28.Tag = "27";
            this.Button28.Click += new System.EventHandler(this.OnNormalButtonClick);
            // 
            // KeyPad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(802, 228);
            this.Controls.Add(this.Button28);
            this.Controls.Add(this.Button27);
            this.Controls.Add(this.ButtonClear);
            this.Controls.Add(this.ButtonDel);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonEnter);
            this.Controls.Add(this.bxButtonSpace);
            this.Controls.Add(this.ButtonAlt);
            this.Controls.Add(this.ButtonSwitch);
            this.Controls.Add(this.Button19);
            this.Controls.Add(this.Button20);
            this.Controls.Add(this.Button21);
            this.Controls.Add(this.Button22);
            this.Controls.Add(this.Button23);
            this.Controls.Add(this.Button24);
            this.Controls.Add(this.Button25);
            this.Controls.Add(this.Button26);
            this.Controls.Add(this.ButtonShift);
            this.Controls.Add(this.Button10);
            this.Controls.Add(this.Button11);
            this.Controls.Add(this.Button12);
            this.Controls.Add(this.Button13);
            this.Controls.Add(this.Button14);
            this.Controls.Add(this.Button15);
            this.Controls.Add(this.Button16);
            this.Controls.Add(this.Button17);
            this.Controls.Add(this.Button18);
            this.Controls.Add(this.Button9);
            this.Controls.Add(this.Button8);
            this.Controls.Add(this.Button7);
            this.Controls.Add(this.Button6);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "KeyPad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Keyboard";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
