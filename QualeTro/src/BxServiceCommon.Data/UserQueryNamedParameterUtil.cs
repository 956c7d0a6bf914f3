using System;
using System.Globalization;

namespace BxServiceCommon.Data
{
    public static class UserQueryNamedParameterUtil
    {
        /// <summary>
        /// Writes a value as a parameter: the type's name and the value in invariant culture
        /// (dates as yyyy-MM-dd HH:mm:ss); null gives type "Null" and an empty value.
        /// </summary>
        public static UserQueryNamedParameter Serialize(string name, object value)
        {
            string text;
            if (value == null) text = "";
            else if (value is DateTime) text = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            else text = Convert.ToString(value, CultureInfo.InvariantCulture);
            return new UserQueryNamedParameter { Name = name, Type = value == null ? "Null" : value.GetType().Name, Value = text };
        }
    }
}
