using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BxServiceCommon.Data
{
    // AdminInfo lives here: 002 Utility.cs imports no other non-System namespace.
    public class AdminInfo
    {
        // used by 004
        public int ServerVersionMajor { get; set; }
        public int ServerVersionMinor { get; set; }
        public int ServerVersionBuild { get; set; }
        public int ServerVersionRevision { get; set; }
        public string ApplicationName { get; set; }
        // used by 002
        public string Language { get; set; }
        public bool OnLine { get; set; }
        public string CompanyName { get; set; }
        public string DecimalSeparator { get; set; }
        public string ThousandSeparator { get; set; }
        public string DateSeparator { get; set; }
        public string TimeSeparator { get; set; }
        public string TimeFromatString { get; set; }   // sic, as spelled at Utility.cs:40
        public string DateFormatString { get; set; }
        public int ValueDigits { get; set; }
        public int QuantityDigits { get; set; }
        public int MeasurementDigits { get; set; }
        public int PriceDigits { get; set; }
        public int PercentDigits { get; set; }
        public string SystemCurrency { get; set; }
        public int SystemCurrencyPosition { get; set; }   // cast to UoMAlignment at Utility.cs:54
    }
}
