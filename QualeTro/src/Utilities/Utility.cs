/*
 * Formats values for display and parses user-typed text back into values. It relies on separators,
 * date and time format strings and per-kind decimal digit counts that Initialize copies from an
 * AdminInfo into static state, so Initialize has to run before the helpers that read that state.
 * Display goes through ToUIString, which dispatches either by runtime type or by a Types kind to
 * the Decimal, Double, Int, Date, Time and Boolean helpers. Those helpers can place a unit text
 * before or after the number. The Parseable methods strip that unit again and return success plus
 * a nullable result, the invariant-string methods convert values to and from a culture-independent
 * text, and reflection helpers copy or list public properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;

using BxServiceCommon.Data;

namespace QualeTro.Utilities
{
    public static class Utility
    {
        public static string TimeFormatString { get; private set; }
        public static string DateFormatString { get; private set; }

        /// <summary>
        /// One format per numeric kind; all share the same separators and differ only in
        /// NumberDecimalDigits, which is both the display precision and the rounding precision used
        /// by RoundByValueType.
        /// </summary>
        private static NumberFormatInfo ValueFormatInfo { get; set; }
        private static NumberFormatInfo QuantityFormatInfo { get; set; }
        private static NumberFormatInfo MeasurementFormatInfo { get; set; }
        private static NumberFormatInfo PriceFormatInfo { get; set; }
        private static NumberFormatInfo PercentFormatInfo { get; set; }

        /// <summary>
        /// Placement and unit text used for Price when a caller asks for defaults and supplies
        /// none; both are set only by Initialize.
        /// </summary>
        private static UoMAlignment SystemCurrencyAlignment { get; set; }
        private static string SystemCurrency { get; set; }
        public static string DecimalSeparator { get; private set; }
        public static string ThousandSeparator { get; private set; }
        public static string DateSeparator { get; private set; }
        public static string TimeSeparator { get; private set; }
        /// <summary>
        /// The ten digits followed by the decimal and thousand separators, i.e. every character
        /// that can appear in a formatted number without a sign or unit.
        /// </summary>
        public static string AndroidNumericDigits { get; private set; }

        public static void Initialize(AdminInfo adminInfo)
        {
            // The separators must be assigned before the CreateNumberFormatInfo calls below,
            // because that method reads DecimalSeparator and ThousandSeparator; swapping the order
            // would build the formats with the previous (or null) separators.
            DecimalSeparator = adminInfo.DecimalSeparator;
            ThousandSeparator = adminInfo.ThousandSeparator;
            DateSeparator = adminInfo.DateSeparator;
            TimeSeparator = adminInfo.TimeSeparator;
            TimeFormatString = adminInfo.TimeFromatString;
            DateFormatString = adminInfo.DateFormatString;
            ValueFormatInfo = CreateNumberFormatInfo(adminInfo.ValueDigits);
            QuantityFormatInfo = CreateNumberFormatInfo(adminInfo.QuantityDigits);
            MeasurementFormatInfo = CreateNumberFormatInfo(adminInfo.MeasurementDigits);
            PriceFormatInfo = CreateNumberFormatInfo(adminInfo.PriceDigits);
            PercentFormatInfo = CreateNumberFormatInfo(adminInfo.PercentDigits);
            AndroidNumericDigits = "0123456789" + DecimalSeparator + ThousandSeparator;

            SystemCurrency = adminInfo.SystemCurrency;
            // The stored position number is cast straight to UoMAlignment, so it must match that
            // enum's values.
            SystemCurrencyAlignment = (UoMAlignment)adminInfo.SystemCurrencyPosition;
        }

        /// <summary>
        /// Builds a NumberFormatInfo with the configured separators, the given number of decimals
        /// and groups of three digits; the other settings keep the values a new NumberFormatInfo
        /// starts with.
        /// </summary>
        private static NumberFormatInfo CreateNumberFormatInfo(int decimalDigits)
        {
            NumberFormatInfo nfi = new NumberFormatInfo();
            nfi.NumberDecimalDigits = decimalDigits;
            nfi.NumberDecimalSeparator = DecimalSeparator;
            nfi.NumberGroupSeparator = ThousandSeparator;
            nfi.NumberGroupSizes = new int[] { 3, 3, 3, 3, 3, 3, 3, 3, 3 };
            return nfi;
        }

        /// <summary>
        /// Chooses the formatter by the value's runtime type, and null gives an empty string. A
        /// boxed Keys is not matched by the int test because an enum boxes as its own type, so it
        /// reaches KeysToString. Decimals use the Value digits with no unit, and anything unlisted
        /// falls back to its own ToString.
        /// </summary>
        public static string ToUIString(this object value)
        {
            if (value == null) return "";
            if (value is string) return value.ToString();
            if (value is int) return IntToUIString((int)value);
            if (value is decimal) return DecimalToUIString((decimal)value);
            if (value is DateTime) return DateToUIString((DateTime)value);
            if (value is TimeSpan) return TimeToUIString((TimeSpan)value);
            if (value is bool) return BooleanToUIString((bool)value);
            if (value is Keys) return KeysToString((Keys)value);
            return value.ToString();
        }

        /// <summary>
        /// Extension form that always lets Percent and Price pick their default unit when none is
        /// given.
        /// </summary>
        public static string ToUIString(this object value, Types valueType, UoMAlignment uomAlignment, string uom)
        {
            return ToUIString(value, valueType, uomAlignment, uom, true);
        }

        /// <summary>
        /// Chooses the formatter by the declared kind, not the runtime type. Date, Time and Boolean
        /// use direct casts, so a value of another type throws InvalidCastException, while the
        /// numeric kinds go through Convert and also accept other convertible types. A kind not
        /// listed throws.
        /// </summary>
        public static string ToUIString(object value, Types valueType, UoMAlignment uomAlignment, string uom, bool useDefaultUoMIfNeeded)
        {
            string res;
            if (value == null) res="";
            else
                switch (valueType)
                {
                    case Types.String:
                        res = value.ToString();
                        break;

                    case Types.Date:
                        res = DateToUIString((DateTime)value);
                        break;

                    case Types.Time:
                        res = TimeToUIString((TimeSpan)value);
                        break;

                    case Types.Value:
                    case Types.Measurement:
                    case Types.Quantity:
                    case Types.Percent:
                    case Types.Price:
                        res = DecimalToUIString(Convert.ToDecimal(value), valueType, uomAlignment, uom, useDefaultUoMIfNeeded);
                        break;

                    case Types.Integer:
                        res = IntToUIString(Convert.ToInt32(value), uomAlignment, uom);
                        break;

                    case Types.FileName:
                    case Types.Folder:
                        res = value.ToString();
                        break;

                    case Types.Double:
                        res = DoubleToUIString(Convert.ToDouble(value), valueType, uomAlignment, uom, useDefaultUoMIfNeeded);
                        break;

                    case Types.Boolean:
                        res = BooleanToUIString((bool)value); break;

                    default: throw new Exception("Invalid Value type: " + valueType.ToString());
                }
            return res;
        }

        /// <summary>
        /// Builds a shortcut label by appending each modifier found and then subtracting its flag,
        /// so the switch below sees only the key code. For example, Control|Shift|S gives "Shift+
        /// Ctrl+ S", and Alt|Escape gives "Alt+ Esc".
        /// </summary>
        private static string KeysToString(Keys value)
        {
            string res = "";
            if ((value & Keys.Shift) != 0)
            {
                res += "Shift+ ";
                value -= Keys.Shift;
            }
            if ((value & Keys.Control) != 0)
            {
                res += "Ctrl+ ";
                value -= Keys.Control;
            }
            if ((value & Keys.Alt) != 0)
            {
                res += "Alt+ ";
                value -= Keys.Alt;
            }
            switch (value)
            {
                case Keys.Escape: res += "Esc"; break;
                case Keys.Return: res += "Enter"; break;
                default: res += value.ToString(); break;
            }
            return res;
        }

        public static string BooleanToUIString(bool value)
        {
            return BooleanToUIString(value, "Y", "N");
        }

        public static string BooleanToUIString(bool value, string yes, string no)
        {
            return (value) ? yes : no;
        }

        public static string TimeToUIString(TimeSpan value)
        {
            // Adding the span to today's midnight turns it into a DateTime so the date-style
            // TimeFormatString can be applied; only the time-of-day part ends up formatted if the
            // format has no date fields.
            return (DateTime.Today + value).ToString(TimeFormatString);
        }

        public static string DateToUIString(DateTime value)
        {
            return value.ToString(DateFormatString);
        }

        public static string DecimalToUIString(decimal value)
        {
            // Plain decimals are shown with the Value digit count and no unit.
            return DecimalToUIString(value, Types.Value);
        }

        public static string DecimalToUIString(decimal value, Types valueType)
        {
            return DecimalToUIString(value, valueType, UoMAlignment.None, null, false);
        }

        /// <summary>
        /// Maps the kind to its number format. With useDefaultUoMIfNeeded, Percent ignores the
        /// given unit and placement and always appends "%", while Price fills a missing placement
        /// and a missing unit from the system currency independently. A caller's own unit therefore
        /// keeps the system placement when its alignment is None.
        /// </summary>
        public static string DecimalToUIString(decimal value, Types valueType,
            UoMAlignment uomAlignment, string uom, bool useDefaultUoMIfNeeded)
        {
            switch (valueType)
            {
                case Types.Value:
                    return DecimalToUIString(value, ValueFormatInfo, uomAlignment, uom);
                case Types.Measurement:
                    return DecimalToUIString(value, MeasurementFormatInfo, uomAlignment, uom);
                case Types.Quantity:
                    return DecimalToUIString(value, QuantityFormatInfo, uomAlignment, uom);
                case Types.Percent:
                    if (useDefaultUoMIfNeeded) return DecimalToUIString(value, PercentFormatInfo, UoMAlignment.PostFix, "%");
                    else return DecimalToUIString(value, PercentFormatInfo, uomAlignment, uom);
                case Types.Price:
                    if (useDefaultUoMIfNeeded) return DecimalToUIString(value, PriceFormatInfo,
                        (uomAlignment == UoMAlignment.None) ? SystemCurrencyAlignment : uomAlignment,
                        string.IsNullOrEmpty(uom) ? SystemCurrency : uom);
                    else return DecimalToUIString(value, PriceFormatInfo, uomAlignment, uom);
                default:
                    throw new Exception("Invalid value type: " + valueType.ToString());
            }
        }

        /// <summary>
        /// Formats with "N", which groups thousands and rounds to nfi's digit count, then strips
        /// trailing fractional zeros. Example with 2 digits, "," as decimal and "." as thousand
        /// separator: 1234.50 gives "1.234,50", then "1.234,5"; 1234.00 gives "1.234,00", then
        /// "1.234," and finally "1.234".
        /// </summary>
        public static string DecimalToUIString(decimal value, NumberFormatInfo nfi,
            UoMAlignment uomAlignment, string uom)
        {
            string res = value.ToString("N", nfi);
            // The check limits trimming to outputs with a fractional part; with 0 digits "N" gives
            // "100", which would otherwise lose its zeros and read "1".
            if (res.Contains(DecimalSeparator))
            { //remove trailing decimal 0
                res = res.TrimEnd(new char[] { '0' }).TrimEnd(new char[] { Convert.ToChar(DecimalSeparator) });
            }

            // The unit is added only when both a unit text and a placement other than None are
            // given; e.g. "12,5" with "kg" and PostFixWithSpace gives "12,5 kg", with Prefix
            // "kg12,5".
            if ((!string.IsNullOrEmpty(uom)) && (uomAlignment != UoMAlignment.None))
            {
                switch (uomAlignment)
                {
                    case UoMAlignment.Prefix:
                        return uom + res;
                    case UoMAlignment.PrefixWithSpace:
                        return uom + " " + res;
                    case UoMAlignment.PostFix:
                        return res + uom;
                    case UoMAlignment.PostFixWithSpace:
                        return res + " " + uom;
                    default:
                        throw new Exception("Invalid alignment value: " + uomAlignment.ToString());
                }
            }
            return res;
        }

        /// <summary>
        /// Same kind-to-format mapping and unit defaults as the decimal overload, with Double
        /// sharing the Value format.
        /// </summary>
        public static string DoubleToUIString(double value, Types valueType,
            UoMAlignment uomAlignment, string uom, bool useDefaultUoMIfNeeded)
        {
            switch (valueType)
            {
                case Types.Value:
                case Types.Double:
                    return DoubleToUIString(value, ValueFormatInfo, uomAlignment, uom);
                case Types.Measurement:
                    return DoubleToUIString(value, MeasurementFormatInfo, uomAlignment, uom);
                case Types.Quantity:
                    return DoubleToUIString(value, QuantityFormatInfo, uomAlignment, uom);
                case Types.Percent:
                    if (useDefaultUoMIfNeeded) return DoubleToUIString(value, PercentFormatInfo, UoMAlignment.PostFix, "%");
                    else return DoubleToUIString(value, PercentFormatInfo, uomAlignment, uom);
                case Types.Price:
                    if (useDefaultUoMIfNeeded) return DoubleToUIString(value, PriceFormatInfo,
                        (uomAlignment == UoMAlignment.None) ? SystemCurrencyAlignment : uomAlignment,
                        string.IsNullOrEmpty(uom) ? SystemCurrency : uom);
                    else return DoubleToUIString(value, PriceFormatInfo, uomAlignment, uom);
                default:
                    throw new Exception("Invalid value type: " + valueType.ToString());
            }
        }

        public static string DoubleToUIString(double value, NumberFormatInfo nfi,
            UoMAlignment uomAlignment, string uom)
        {
            // The "G" format takes only the decimal separator and sign from nfi: it does not group
            // thousands and does not round to NumberDecimalDigits, so the chosen kind mostly
            // changes which separator is read.
            string res = value.ToString("G", nfi);
            // Without the "E" test, "1.5E+20" would be trimmed to "1.5E+2", changing the value.
            if (res.Contains(nfi.NumberDecimalSeparator) && !res.Contains("E"))
            { //remove trailing decimal 0, not the exponent's
                res = res.TrimEnd(new char[] { '0' }).TrimEnd(new char[] { Convert.ToChar(nfi.NumberDecimalSeparator) });
            }

            if ((!string.IsNullOrEmpty(uom)) && (uomAlignment != UoMAlignment.None))
            {
                switch (uomAlignment)
                {
                    case UoMAlignment.Prefix:
                        return uom + res;
                    case UoMAlignment.PrefixWithSpace:
                        return uom + " " + res;
                    case UoMAlignment.PostFix:
                        return res + uom;
                    case UoMAlignment.PostFixWithSpace:
                        return res + " " + uom;
                    default:
                        throw new Exception("Invalid alignment value: " + uomAlignment.ToString());
                }
            }
            return res;
        }

        public static string IntToUIString(int value)
        {
            return IntToUIString(value, UoMAlignment.None, null);
        }

        public static string IntToUIString(int value, UoMAlignment uomAlignment, string uom)
        {
            // "N0" always shows no decimals and groups thousands with the configured separator;
            // e.g. 1234567 with "." becomes "1.234.567". Unit placement follows the same rules as
            // the decimal formatter.
            string res = value.ToString("N0", ValueFormatInfo);
            if ((!string.IsNullOrEmpty(uom)) && (uomAlignment != UoMAlignment.None))
            {
                switch (uomAlignment)
                {
                    case UoMAlignment.Prefix:
                        return uom + res;
                    case UoMAlignment.PrefixWithSpace:
                        return uom + " " + res;
                    case UoMAlignment.PostFix:
                        return res + uom;
                    case UoMAlignment.PostFixWithSpace:
                        return res + " " + uom;
                    default:
                        throw new Exception("Invalid alignment value: " + uomAlignment.ToString());
                }
            }
            return res;
        }

        /// <summary>
        /// Text-like kinds are left-aligned; every other kind, including any added later, is
        /// right-aligned.
        /// </summary>
        public static HorizontalAlignment GetHorizontalAlignmentForType(Types valueType)
        {
            switch (valueType)
            {
                case Types.String:
                case Types.FileName:
                case Types.Folder:
                    return HorizontalAlignment.Left;
                default:
                    return HorizontalAlignment.Right;
            }
        }

        /// <summary>
        /// Returns false only when the remaining text cannot be parsed or rounded; an empty result
        /// is a success with a null value, meaning no value was entered. Percent always strips a
        /// trailing "%", ignoring the given unit, and Price with no unit strips the system currency
        /// at its configured placement.
        /// </summary>
        public static bool DecimalParseable(string text, Types valueType, string uom, UoMAlignment uomAlignment, out decimal? value)
        {
            // Uppercasing the input and, below, the unit makes the unit match case-insensitively,
            // e.g. "12,5 KG" against "kg".
            text = text.Trim().ToUpper();
            value = null;

            if (valueType == Types.Percent)
            {
                uom = "%";
                uomAlignment = UoMAlignment.PostFix;
            }
            else
                if (valueType == Types.Price && string.IsNullOrEmpty(uom))
                {
                    uom = SystemCurrency;
                    uomAlignment = SystemCurrencyAlignment;
                }
            // With an empty unit, EndsWith and StartsWith are true but nothing is removed, so text
            // without a unit passes through unchanged.
            if (uom == null) uom = "";
            if ((uomAlignment == UoMAlignment.PostFix || uomAlignment == UoMAlignment.PostFixWithSpace)
                && text.EndsWith(uom.ToUpper()))
            {
                text = text.Substring(0, text.Length - uom.Length).Trim();
            }
            if ((uomAlignment == UoMAlignment.Prefix || uomAlignment == UoMAlignment.PrefixWithSpace)
                && text.StartsWith(uom.ToUpper()))
            {
                text = text.Substring(uom.Length).Trim();
            }
            if (string.IsNullOrEmpty(text)) return true;
            try
            {
                // NumberStyles.Number allows thousand separators, a leading or trailing sign and
                // surrounding spaces. ValueFormatInfo serves every kind because all formats share
                // the same separators, and the kind only matters for rounding. A kind that
                // RoundByValueType rejects, such as Double, throws and is reported as false.
                value = RoundByValueType(decimal.Parse(text, NumberStyles.Number, ValueFormatInfo), valueType);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Math.Round on decimals rounds midpoints to even, so with 2 digits 3.456 becomes 3.46 and
        /// 2.125 becomes 2.12, and for Integer 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        private static decimal RoundByValueType(decimal val, Types valueType)
        {
            switch (valueType)
            {
                case Types.Value:
                    return Math.Round(val, ValueFormatInfo.NumberDecimalDigits);
                case Types.Measurement:
                    return Math.Round(val, MeasurementFormatInfo.NumberDecimalDigits);
                case Types.Quantity:
                    return Math.Round(val, QuantityFormatInfo.NumberDecimalDigits);
                case Types.Percent:
                    return Math.Round(val, PercentFormatInfo.NumberDecimalDigits);
                case Types.Price:
                    return Math.Round(val, PriceFormatInfo.NumberDecimalDigits);
                case Types.Integer:
                    return Math.Round(val);
                default:
                    throw new Exception("Invalid value type: " + valueType.ToString());
            }
        }

        /// <summary>
        /// Strips the unit in the same way as DecimalParseable, but applies no Percent or Price
        /// defaults. An empty remainder succeeds with a null value.
        /// </summary>
        public static bool IntegerParseable(string text, string uom, UoMAlignment uomAlignment, out int? value)
        {
            if (uom == null) uom = "";
            text = text.Trim().ToUpper();
            if ((uomAlignment == UoMAlignment.PostFix || uomAlignment == UoMAlignment.PostFixWithSpace)
                && text.EndsWith(uom.ToUpper()))
            {
                text = text.Substring(0, text.Length - uom.Length).Trim();
            }
            if ((uomAlignment == UoMAlignment.Prefix || uomAlignment == UoMAlignment.PrefixWithSpace)
                && text.StartsWith(uom.ToUpper()))
            {
                text = text.Substring(uom.Length).Trim();
            }
            value = null;
            if (string.IsNullOrEmpty(text)) return true;
            // int.Parse with its default style accepts no group separators, so they are removed
            // first; e.g. "1.234" with "." becomes 1234. Overflowing or non-numeric text throws
            // and yields false.
            text = text.Replace(ThousandSeparator, "");
            try
            {
                value = int.Parse(text);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts an empty string (success, null), relative forms and absolute dates. "+3" is
        /// three days ahead and "-2" two days back, while "*1" is one month ahead and "/6" six
        /// months back. A sign alone means today, and a bad relative number yields false.
        /// </summary>
        public static bool DateParseable(string text, out DateTime? value)
        {
            text = text.Trim();
            value = null;

            if (string.IsNullOrEmpty(text)) return true;
            try
            {
                if (text.StartsWith("+"))
                {
                    value = ParseRelativeDate(text, false, 1);
                    return value != null;
                }
                if (text.StartsWith("-"))
                {
                    value = ParseRelativeDate(text, false, -1);
                    return value != null;
                }
                if (text.StartsWith("*"))
                {
                    value = ParseRelativeDate(text, true, 1);
                    return value != null;
                }
                if (text.StartsWith("/"))
                {
                    value = ParseRelativeDate(text, true, -1);
                    return value != null;
                }

                // Absolute date
                string[] split = text.Split(DateSeparator[0]);

                List<int> numbers = new List<int>();
                foreach (string splitPart in split)
                {
                    // Only the first three parts are read; any further parts are ignored.
                    if (numbers.Count < 3)
                    {
                        string part = splitPart.Trim();
                        // A part beginning with a month abbreviation, such as "march" or "Mar",
                        // becomes its month number before the numeric check.
                        part = ResolveMonthNames(part);
                        bool isNumber = true;
                        try { int.Parse(part); }
                        catch { isNumber = false; }
                        // A non-numeric part fails the parse. Empty parts count as 0, so a
                        // missing day or month makes the DateTime constructor throw and the parse
                        // fail.
                        if (part != "" && !isNumber) return false;
                        if (part == "") numbers.Add(0);
                        else numbers.Add(int.Parse(part));
                    }
                }
                // A single number is a day in the current month, e.g. "15" is the 15th, and a
                // single "0" means today. A day that does not exist in this month throws and
                // yields false.
                if (numbers.Count == 1)
                {
                    if (numbers[0] == 0) value = DateTime.Today;
                    else value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, numbers[0]);
                    return true;
                }
                // Two numbers are day and month in the order the format string uses, in the
                // current year. With "dd.MM.yyyy", M is found at 3 and D at 0, so "5.3" is read as
                // day 5, month 3.
                if (numbers.Count == 2)
                {
                    int month = numbers[0];
                    int day = numbers[1];
                    if (DateFormatString.ToUpper().IndexOf("M") > DateFormatString.ToUpper().IndexOf("D"))
                    {
                        month = numbers[1];
                        day = numbers[0];
                    }
                    value = new DateTime(DateTime.Today.Year, month, day);
                    return true;
                }

                string format = DateFormatString.ToUpper();
                // Sorting the first positions of D, M and Y in the format gives the order of the
                // three parts. For "MM/dd/yyyy" the keys are 0 for M, 3 for D and 6 for Y, so the
                // values read M, D, Y. If the format lacks two of the letters, both get key -1 and
                // Add throws, which is reported as false.
                SortedList<int, string> partOrder = new SortedList<int, string>();
                partOrder.Add(format.IndexOf("D"), "D");
                partOrder.Add(format.IndexOf("M"), "M");
                partOrder.Add(format.IndexOf("Y"), "Y");
                int year = numbers[partOrder.Values.IndexOf("Y")];
                int monthPart = numbers[partOrder.Values.IndexOf("M")];
                int dayPart = numbers[partOrder.Values.IndexOf("D")];
                // Years below 100 get the hundreds of today's year added; e.g. if the current year
                // were 2150, "7" would become 2107.
                if (year < 100) year += (DateTime.Today.Year / 100) * 100;
                value = new DateTime(year, monthPart, dayPart);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Matches on the first three letters regardless of case, so any longer spelling also
        /// resolves; text that matches no month is returned unchanged.
        /// </summary>
        private static string ResolveMonthNames(string text)
        {
            if (text.StartsWith("Jan", StringComparison.InvariantCultureIgnoreCase)) return "1";
            if (text.StartsWith("Feb", StringComparison.InvariantCultureIgnoreCase)) return "2";
            if (text.StartsWith("Mar", StringComparison.InvariantCultureIgnoreCase)) return "3";
            if (text.StartsWith("Apr", StringComparison.InvariantCultureIgnoreCase)) return "4";
            if (text.StartsWith("May", StringComparison.InvariantCultureIgnoreCase)) return "5";
            if (text.StartsWith("Jun", StringComparison.InvariantCultureIgnoreCase)) return "6";
            if (text.StartsWith("Jul", StringComparison.InvariantCultureIgnoreCase)) return "7";
            if (text.StartsWith("Aug", StringComparison.InvariantCultureIgnoreCase)) return "8";
            if (text.StartsWith("Sep", StringComparison.InvariantCultureIgnoreCase)) return "9";
            if (text.StartsWith("Oct", StringComparison.InvariantCultureIgnoreCase)) return "10";
            if (text.StartsWith("Nov", StringComparison.InvariantCultureIgnoreCase)) return "11";
            if (text.StartsWith("Dec", StringComparison.InvariantCultureIgnoreCase)) return "12";
            return text;
        }

        /// <summary>
        /// Drops the leading sign character and shifts today by the signed count, in months or
        /// days; an empty count means today. A non-numeric count or a result outside the DateTime
        /// range throws and returns null, which the caller reports as false.
        /// </summary>
        private static DateTime? ParseRelativeDate(string text, bool isMonth, int sign)
        {
            text = text.Substring(1).Trim();
            if (text == "") return DateTime.Today;
            try
            {
                if (isMonth) return DateTime.Today.AddMonths(sign * int.Parse(text));
                return DateTime.Today.AddDays(sign * int.Parse(text));
            }
            catch { return null; }
        }

        /// <summary>
        /// Tries two forms: digits only, and hour and minute around TimeSeparator with an optional
        /// AM or PM designator. An empty string succeeds with a null value, and any result outside
        /// 0-23 hours or 0-59 minutes yields false.
        /// </summary>
        public static bool TimeParseable(string text, out TimeSpan? value)
        {
            text = text.Trim().ToUpper();
            value = null;

            if (string.IsNullOrEmpty(text)) return true;
            try
            {
                int hour;
                int minute = 0;
                try
                {
                    //If the format is 0000-2359, we take the first two digits for hour and the second two for minutes
                    int i = int.Parse(text);
                    // For example, "930" gives 9:30 and "0745" gives 7:45, while "2400" gives hour
                    // 24 and "1275" gives minute 75, and both are rejected below. A one- or
                    // two-digit number is taken as minutes only, so "15" gives 0:15.
                    hour = i / 100;
                    minute = i % 100;
                }
                catch
                {
                    bool hasDesignator = false;
                    bool isPm = false;

                    // The designators come from the current culture and are compared in upper case
                    // because the input was uppercased. Cultures without designators skip this
                    // step.
                    string amDesignator = CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator.ToUpper();
                    string pmDesignator = CultureInfo.CurrentCulture.DateTimeFormat.PMDesignator.ToUpper();
                    if (!string.IsNullOrEmpty(amDesignator) && !string.IsNullOrEmpty(pmDesignator) && (text.EndsWith(amDesignator) || text.EndsWith(pmDesignator)))
                    {
                        hasDesignator = true;
                        if (text.EndsWith(pmDesignator)) isPm = true;
                        text = text.Replace(amDesignator, "").Replace(pmDesignator, "").Trim();
                    }
                    string[] split = text.Split(TimeSeparator[0]);
                    // The minute part is required in this form: "9 PM" leaves only "9", split[1]
                    // throws and the parse fails, while "9:15 PM" succeeds.
                    hour = int.Parse(split[0]);
                    if (hasDesignator)
                    {
                        // A 12-hour clock maps 12 to 0 before the PM shift, so "12:30 AM" gives
                        // 0:30 and "12:30 PM" gives 12:30. An hour outside 1-12 with a designator
                        // is rejected.
                        if (hour < 1 || hour > 12) return false;
                        if (hour == 12) hour = 0;
                        if (isPm) hour += 12;
                    }
                    minute = int.Parse(split[1]);
                }

                if (hour < 0 || hour > 23) return false;
                if (minute < 0 || minute > 59) return false;

                value = new TimeSpan(hour, minute, 0);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes values in a culture-independent form for the matching FromInvariantString methods
        /// below. Null stays null, and unsupported types throw.
        /// </summary>
        public static string ToInvariantString(object value)
        {
            if (value == null)
                return null;
            if (value is string)
                return value.ToString();
            if (value is bool)
                return ((bool)value).ToString(CultureInfo.InvariantCulture);
            if (value is int)
                return ((int)value).ToString(CultureInfo.InvariantCulture);
            if (value is decimal)
                return ((decimal)value).ToString(CultureInfo.InvariantCulture);
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (value is TimeSpan)
                return ((TimeSpan)value).Hours.ToString(CultureInfo.InvariantCulture) + ":" + ((TimeSpan)value).Minutes.ToString(CultureInfo.InvariantCulture) + ":" + ((TimeSpan)value).Seconds.ToString(CultureInfo.InvariantCulture);

            throw new Exception("Invalid data type to convert: " + value.GetType().ToString());
        }

        /// <summary>
        /// Null or empty input returns null, and other text goes to bool.Parse, which throws on
        /// anything but true or false in any letter case.
        /// </summary>
        public static bool? BoolFromInvariantString(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            else
                return bool.Parse(value);
        }

        public static int? IntFromInvariantString(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            else
                return int.Parse(value, CultureInfo.InvariantCulture);
        }

        public static decimal? DecimalFromInvariantString(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            else
                return decimal.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Expects exactly the year-month-day order written by ToInvariantString; a missing part
        /// makes the indexing throw.
        /// </summary>
        public static DateTime? DateTimeFromInvariantString(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            else
            {
                var dateParts = value.Split('-');
                return new DateTime(IntFromInvariantString(dateParts[0]).Value, IntFromInvariantString(dateParts[1]).Value, IntFromInvariantString(dateParts[2]).Value);
            }
        }

        /// <summary>
        /// Expects hours, minutes and seconds separated by ':', as written by ToInvariantString.
        /// </summary>
        public static TimeSpan? TimeSpanFromInvariantString(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            else
            {
                var timePart = value.Split(':');
                return new TimeSpan(IntFromInvariantString(timePart[0]).Value, IntFromInvariantString(timePart[1]).Value, IntFromInvariantString(timePart[2]).Value);
            }
        }

        public static float Round(float value)
        {
            // Rounds through decimal with midpoints away from zero, so 2.5 becomes 3 and -2.5
            // becomes -3. A float outside the decimal range, or NaN, throws OverflowException on
            // the cast.
            return (float)Math.Round((decimal)value, MidpointRounding.AwayFromZero);
        }

        public static string AddDetailsToText(string text, string details)
        {
            // Appends details in parentheses, e.g. "Item" and "x" give "Item (x)";
            // RemoveDetailsFromText undoes this.
            return string.Format("{0} ({1})", text, details);
        }

        public static string RemoveDetailsFromText(string textWithDetails)
        {
            // Cuts at the first " (", so text that itself contains " (" before the details is
            // shortened at that point too.
            string[] parts = textWithDetails.Split(new string[] { " (" }, StringSplitOptions.None);
            return parts[0].Trim();
        }

        /// <summary>
        /// Copies each public instance property value of src to the same-named writable property of
        /// dest. Reference values are assigned as they are, not cloned, and a type mismatch makes
        /// SetValue throw.
        /// </summary>
        public static void ShallowCopyProperties(object src, object dest)
        {
            if (src == null)
            {
                dest = null;
            }
            else
            {
                if (dest == null)
                {
                    throw new ArgumentException("Destination type cannot be null");
                }

                Type srcType = src.GetType();
                Type destType = dest.GetType();

                PropertyInfo[] srcProperties = srcType.GetProperties(BindingFlags.Public | BindingFlags.Instance);

                foreach (PropertyInfo srcProperty in srcProperties)
                {
                    // Properties are matched by name only, and those missing or read-only on dest
                    // are skipped.
                    PropertyInfo destProperty = destType.GetProperty(srcProperty.Name);

                    if (destProperty != null && destProperty.CanWrite)
                    {
                        destProperty.SetValue(dest, srcProperty.GetValue(src, null), null);
                    }
                }
            }
        }

        /// <summary>
        /// Lists one "Name = value" line per readable, non-indexed public property, each prefixed
        /// with indent and ended with CRLF. Values are formatted with the runtime-type ToUIString,
        /// so nested objects appear through their own ToString.
        /// </summary>
        public static string GetPropertyListOfObject(object o, string indent)
        {
            if (o == null)
            {
                return indent + "object is null";
            }

            string res = "";

            foreach (PropertyInfo prop in o.GetType().GetProperties())
            {
                // Indexers are skipped because GetValue without index arguments would throw for
                // them.
                if (prop.CanRead && prop.GetIndexParameters().Length == 0)
                {
                    object childValue = prop.GetValue(o, null);
                    res = res + indent + String.Format("{0} = {1}", prop.Name, ToUIString(childValue)) +  "\r\n";
                }
            }

            return res;
        }
    }
}
