/*
 * Shared static settings for the controls: colours, margins and sizes, fonts, text translation and
 * layout scaling. The static constructor fills the palette and margins and starts LayoutSize at
 * Normal. LayoutSize then selects the ratio returned by GetLayoutRatio, which drives both font
 * sizes and the resizing of controls. Fonts are created on first request and cached per
 * LayoutSize. GetTranslatedText translates only after InitializeTranslatorEngine has recorded a
 * translator type whose static properties hold the texts; until then it returns the text
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

using QualeTro.Utilities;

namespace QualeTro.Controls
{
    public class ControlDefaults
    {
		public const string TESTDATAREPEATERBUTTON_SELECTFIRST = "btDataRepeaterSelectFirst";
		public const string TESTDATAREPEATERBUTTON_SELECTLAST = "btDataRepeaterSelectLast";
		public const string TESTDATAREPEATERBUTTON_MOVEDOWN = "btDataRepeaterMoveDown";
		public const string TESTDATAREPEATERBUTTON_MOVEUP = "btDataRepeaterMoveUp";

		/// <summary>
		/// The 200-pixel label width plus a 35-pixel box matches the 235 by 35 designer size of
		/// BxLabelledCheckBox.
		/// </summary>
		public const int DefaultLabelledControlLabelWidth = 200;
		public const int DefaultLabelledControlHeight = 35;
		public const int DefaultLabelledControlWidth = 500;

		public const int DefaultButtonWidth = 200;
		public const int DefaultButtonHeight = 50;

		/// <summary>
		/// Base size in points before DPI and layout scaling; the smaller fonts divide it by
		/// GoldenRatio once or twice.
		/// </summary>
		const float DefaultFontSize = 20;
        const string DefaultFontName = "Tahoma";

        public const float GoldenRatio = 1.618034f;

        public static Padding DefaultLabelledControlMargin { get; private set; }

        public static Color LabelUnderline { get; private set; }
        public static Color ControlBorder { get; private set; }
        public static Color ControlDisabledBackground { get; private set; }
        public static Color ControlText { get; private set; }
        public static Color ControlBackground { get; private set; }
        public static Color ControlSelectedBackground { get; private set; }
        public static Color ItemSelectedBackground { get; private set; }

        public static Color WindowBackground { get; private set; }

		public static Color ButtonBorder { get; private set; }
		public static Color ButtonFocusedBorder { get; private set; }
		public static Color ButtonDisabledBorder { get; private set; }
		public static Color ButtonPushedBorder { get; private set; }
		public static Color ButtonBackground { get; private set; }
		public static Color ButtonFocusedBackground { get; private set; }
		public static Color ButtonDisabledBackground { get; private set; }
		public static Color ButtonPushedBackground { get; private set; }
		public static Color ButtonForeground { get; private set; }
		public static Color ButtonFocusedForeground { get; private set; }
		public static Color ButtonDisabledForeground { get; private set; }
		public static Color ButtonPushedForeground { get; private set; }

		public static Color ScrollBarBackground { get; private set; }
		public static Color ScrollBarThumbBackground1 { get; private set; }
		public static Color ScrollBarThumbBackground2 { get; private set; }
		public static Color ScrollBarThumbFore { get; private set; } 

		public static Color ControlSelectedBorder { get; private set; }
		public static Color TextBoxFocusedBorder { get; private set; }

        /// <summary>
        /// One font per LayoutSize, filled on first request by the matching Get...Font method.
        /// </summary>
        static Dictionary<LayoutSize, Font> DefaultFont { get; set; }
        static Dictionary<LayoutSize, Font> SmallerFont { get; set; }
		static Dictionary<LayoutSize, Font> SmallestFont { get; set; }

        public static Padding DefaultControlMargin { get; private set; }
		public static Padding DefaultButtonMargin { get; private set; }

        static ControlDefaults()
        {
            // Normal is the starting layout and has ratio 1.
            LayoutSize = LayoutSize.Normal;
            DefaultFont = new Dictionary<LayoutSize, Font>();
            SmallerFont = new Dictionary<LayoutSize, Font>();
			SmallestFont = new Dictionary<LayoutSize, Font>();

			DefaultLabelledControlMargin = new Padding(0, 0, 8, 1);
            LabelUnderline = Color.FromArgb(213, 218, 223);
            ControlBorder = Color.FromArgb(182, 185, 186);
            ControlDisabledBackground = Color.FromArgb(231, 231, 231);
            ControlText = Color.FromArgb(0, 0, 0);
            ControlBackground = Color.FromArgb(255, 255, 255);
            ControlSelectedBackground = Color.FromArgb(210, 246, 234);
			ItemSelectedBackground = Color.FromArgb(123, 210, 178);

			WindowBackground = Color.FromArgb(247, 247, 247);

			ButtonBorder = Color.FromArgb(100, 100, 104);

            ScrollBarBackground = Color.FromArgb(246, 246, 246);
            ScrollBarThumbBackground1 = Color.FromArgb(238, 238, 238);
            ScrollBarThumbBackground2 = Color.FromArgb(222, 222, 222);
			ScrollBarThumbFore = Color.FromArgb(184, 184, 184);  
            ControlSelectedBorder = Color.FromArgb(55, 192, 146);
            TextBoxFocusedBorder = Color.FromArgb(55, 192, 146);
            DefaultControlMargin = new Padding(0, 0, 16, 4);
			DefaultButtonMargin = new Padding(0, 16, 16, 4);

			ButtonBackground = Color.FromArgb(35, 29, 75);
			ButtonFocusedBackground = Color.FromArgb(33, 207, 144);
			ButtonPushedBackground = Color.FromArgb(255, 255, 255);
			ButtonDisabledBackground = Color.FromArgb(228, 228, 228);

			// ButtonBorder is assigned a second time here, and this later value is the one that
			// stays.
			ButtonBorder = Color.FromArgb(14, 9, 41);
			ButtonFocusedBorder = Color.FromArgb(60, 160, 124);
			ButtonPushedBorder = Color.FromArgb(35, 29, 75);
			ButtonDisabledBorder = Color.FromArgb(174, 174, 174);

			ButtonForeground = Color.FromArgb(255, 255, 255);
			ButtonFocusedForeground = Color.FromArgb(255, 255, 255);
			ButtonPushedForeground = Color.FromArgb(35, 29, 75);
			ButtonDisabledForeground = Color.FromArgb(126, 126, 126);
        }



		public static Font GetDefaultFont(Control control)
        {
            // The first call for the current LayoutSize builds the font from the passed control's
            // DPI. Later calls return that cached font whatever control is passed, so the font is
            // shared and a caller must not dispose it.
            if ( !DefaultFont.ContainsKey(LayoutSize))
            {
                DefaultFont[LayoutSize] = GetScaledFont(control, ControlDefaults.DefaultFontName, DefaultFontSize);
            }
            return DefaultFont[LayoutSize];
        }

        public static Font GetSmallerFont(Control control)
        {
            if (!SmallerFont.ContainsKey(LayoutSize))
            {
                SmallerFont[LayoutSize] = GetScaledFont(control, ControlDefaults.DefaultFontName, DefaultFontSize / GoldenRatio);
            }
            return SmallerFont[LayoutSize];
        }

        public static Font GetSmallestFont(Control control)
        {
            if (!SmallestFont.ContainsKey(LayoutSize))
            {
                // Sizes before scaling are 20, about 12.36 and about 7.64 points for the default,
                // smaller and smallest fonts.
                SmallestFont[LayoutSize] = GetScaledFont(control, ControlDefaults.DefaultFontName, (DefaultFontSize / GoldenRatio) / GoldenRatio);
            }
            return SmallestFont[LayoutSize];
        }

        static Font GetScaledFont(Graphics g, string font, float size)
        {
            // Divides by the DPI relative to 96 and multiplies by the layout ratio: 20 points at
            // 120 DPI with Small gives 20 * 96 / 120 * 0.7 = 11.2 points, while at 96 DPI with
            // Normal it stays 20.
            return new Font(font, size *96f/ g.DpiX * GetLayoutRatio(), FontStyle.Regular, GraphicsUnit.Point, (byte)238);
        }

        static Font GetScaledFont(Control control, string font, float size)
        {
            // The Graphics is needed only for its DpiX and is disposed once the font has been
            // built.
            using( Graphics g = control.CreateGraphics())
            {
                return GetScaledFont(g, font, size);
            }
        }

        static Type TranslatorType { get; set; }
        /// <summary>
        /// Must run before GetTranslatedText can translate. It records the translator type, whose
        /// static Culture property is set further down through reflection.
        /// </summary>
        public static CultureInfo InitializeTranslatorEngine(Type translatorType, string language)
        {
            TranslatorType = translatorType;
            CultureInfo ci = null;
            try
            {
                // A name that CultureInfo rejects throws, is caught here, and falls back to en-US;
                // the chosen culture becomes both the UI culture and the formatting culture of the
                // calling thread only.
                ci = new CultureInfo(language);
            }
            catch
            {
                ci = null;
            }

			if (ci == null) ci = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = ci;
            Thread.CurrentThread.CurrentCulture = ci;

			// The translator type must have a static Culture property; it receives the same
			// culture, and that culture is returned.
			translatorType.GetProperty("Culture").SetValue(null, ci, null);
            
            return ci;
        }

        public static string GetTranslatedText(string text, params object[] args)
        {
            if (TranslatorType == null)
                return text;

            // Once a translator is set, null or empty text becomes an empty string.
            if (string.IsNullOrEmpty(text))
                return string.Empty;


			string name = "";
			bool upperCase = true;
			// Builds a property name from the text: the brackets at both ends are trimmed, every
			// non-letter is dropped, and the first letter plus each letter that follows a
			// non-letter is upper-cased. "[first name:]" becomes "FirstName" and "e-mail" becomes
			// "EMail". Because the brackets are trimmed, bracketed text returned by an earlier
			// failure maps back to the same name.
			text = text.Trim(new char[] { '[', ']' });
			for (int i = 0; i < text.Length; i++)
            {
				if (text[i] == ' ') upperCase = true;
				if(!char.IsLetter(text[i]))
				{
					upperCase = true;
				}
				else
				{
					name += (upperCase ? char.ToUpper(text[i]) : text[i]).ToString();
					upperCase = false;
				}
            
			}
            
            try
            {
                // A missing property or a null value throws and ends in the catch; the arguments
                // then replace {0}, {1} and so on by position, each as its ToUIString text.
                string s = TranslatorType.GetProperty(name).GetValue(null, null).ToString();
                if (args != null)
                {
                    int i = 0;
                    foreach (object obj in args)
                    {
                        s = s.Replace("{" + i.ToString() + "}", obj.ToUIString());
                        i++;
                    }
                }
                return s;

            }
            catch
            {
                // Untranslated text comes back wrapped in brackets, for example "[first name:]",
                // after its own outer brackets were trimmed.
                return string.Format("[{0}]", text);
            }
        }



		public static void PerformCommonLayoutChangeOnControl(Control control)
        {
            // Scales the control from its current geometry, so a second call scales it again (0.6
            // applied twice gives 0.36); the control must have a parent.
            float scale = GetLayoutRatio();

            // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2.
            int newLeft = Convert.ToInt32(control.Left * scale);
            int newTop = Convert.ToInt32(control.Top * scale);
            int newWidth = Convert.ToInt32(control.Width * scale);
            int newHeight = Convert.ToInt32(control.Height * scale);

            // Right and bottom are kept as scaled distances from the parent's far edges. With
            // scale 0.6, parent width 500, Left 100 and Width 200, newLeft is 60, newWidth is 120
            // and newRight is 500 - 200 * 0.6 = 380.
            int newRight = Convert.ToInt32(control.Parent.Width - (control.Parent.Width - control.Right) * scale);
            int newBottom = Convert.ToInt32(control.Parent.Height - (control.Parent.Height - control.Bottom) * scale);

            // In that example, a control anchored left and right gets Left 60 and Width 380 - 60 =
            // 320, one anchored right only gets Left 380 - 120 = 260 and Width 120, and any other
            // gets Left 60 and Width 120. Heights follow the same rules using Top and Bottom.
            if ((control.Anchor & AnchorStyles.Left) != 0 && (control.Anchor & AnchorStyles.Right) != 0)
            {
                control.Left = newLeft;
                control.Width = newRight - newLeft;
            }
            else if ((control.Anchor & AnchorStyles.Right) != 0)
            {
                control.Left = newRight - newWidth;
                control.Width = newWidth;
            }
            else
            {
                control.Left = newLeft;
                control.Width = newWidth;
            }


            if ((control.Anchor & AnchorStyles.Top) != 0 && (control.Anchor & AnchorStyles.Bottom) != 0)
            {
                control.Top = newTop;
                control.Height = newBottom - newTop;
            }
            else if ((control.Anchor & AnchorStyles.Bottom) != 0)
            {
                control.Top = newBottom - newHeight;
                control.Height = newHeight;
            }
            else
            {
                control.Top = newTop;
                control.Height = newHeight;
            }

            // A font equal to the parent's font is not scaled here; only a different font is
            // replaced, with its size multiplied by the ratio.
            if (control.Font != control.Parent.Font)
                control.Font = new Font(control.Font.FontFamily, control.Font.Size*scale, control.Font.Style, control.Font.Unit);

        }

        public static float GetLayoutRatio()
        {
            // Any LayoutSize other than Desktop, Small or Normal throws.
            switch (LayoutSize)
            {
                case LayoutSize.Desktop:
                    return 0.6f;
                case LayoutSize.Small:
                    return 0.7f;
                case LayoutSize.Normal:
                    return 1.0f;
                default:
                    throw new Exception("Invalid Layout Size: " + LayoutSize.ToString());
            }
        }

        /// <summary>
        /// A change affects only fonts requested and layouts performed afterwards; controls already
        /// laid out and fonts already handed out stay as they are.
        /// </summary>
        public static LayoutSize LayoutSize
        {
            get;
            set;
        }

		/// <summary>
		/// Row height for labelled items: 22, 25 or 35 pixels for Desktop, Small and Normal.
		/// </summary>
		public static int GetLayoutHeightForLabelledItems()
        {
            switch (LayoutSize)
            {
                case LayoutSize.Desktop:
                    return 22;
                case LayoutSize.Small:
                    return 25;
                case LayoutSize.Normal:
                    return DefaultLabelledControlHeight;
                default:
                    throw new Exception("Invalid Layout Size: " + LayoutSize.ToString());
            }
        }

        public static void PerformLayoutChangeOnControlCollection(Control.ControlCollection controls)
        {
            // Normal has ratio 1, so nothing would change.
            if (LayoutSize == LayoutSize.Normal)
                return;

            foreach (Control control in controls)
            {
                // Controls that implement ICustomLayoutChanger lay themselves out, and their
                // children are not visited here; every other control is scaled and then its
                // children are processed recursively.
                if (control is ICustomLayoutChanger)
                {
                    (control as ICustomLayoutChanger).PerformLayoutChange();
                }
                else
                {
                    PerformCommonLayoutChangeOnControl(control);
                    PerformLayoutChangeOnControlCollection(control.Controls);

                }

            }

        }
    }
}
