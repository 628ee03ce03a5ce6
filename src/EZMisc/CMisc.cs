using System;
using System.Globalization;

namespace EZMisc
{
    public static class CMisc
    {
        /// <summary>
        /// A money value as SQL text: invariant culture, so the decimal separator is always '.'
        /// whatever the machine's culture.
        /// </summary>
        public static string ToString(decimal cValue)
        {
            return cValue.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A value read back as text (CMdb.ExecuteScaler) as a decimal; null gives 0, text that is
        /// not a number throws.
        /// </summary>
        public static decimal ToDecimal(string sValue)
        {
            return Convert.ToDecimal(sValue);
        }

        /// <summary>A date as the integer yyyyMMdd, e.g. 2000-01-01 gives 20000101.</summary>
        public static int ToInt32(DateTime dtValue)
        {
            return dtValue.Year * 10000 + dtValue.Month * 100 + dtValue.Day;
        }
    }
}
