using System;

namespace BxServiceCommon.Data
{
    /// <summary>
    /// What the server tells about itself: its version, company, language and the number and
    /// date formats of its data.
    /// </summary>
    [Serializable]
    public class AdminInfo
    {
        public int ServerVersionMajor { get; set; }
        public int ServerVersionMinor { get; set; }
        public int ServerVersionBuild { get; set; }
        public int ServerVersionRevision { get; set; }
        public string ApplicationName { get; set; }
        public string Language { get; set; }
        public bool OnLine { get; set; }
        public string CompanyName { get; set; }
        public string DecimalSeparator { get; set; }
        public string ThousandSeparator { get; set; }
        public string DateSeparator { get; set; }
        public string TimeSeparator { get; set; }
        /// <summary>
        /// The time format (the name is spelt so by its users).
        /// </summary>
        public string TimeFromatString { get; set; }
        public string DateFormatString { get; set; }
        public int ValueDigits { get; set; }
        public int QuantityDigits { get; set; }
        public int MeasurementDigits { get; set; }
        public int PriceDigits { get; set; }
        public int PercentDigits { get; set; }
        public string SystemCurrency { get; set; }
        /// <summary>
        /// Where the currency stands beside an amount, as a QualeTro UoMAlignment value.
        /// </summary>
        public int SystemCurrencyPosition { get; set; }
    }
}
