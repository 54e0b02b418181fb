/*
 * Reports the current culture's decimal separator, for example "." or ",", so number text can
 * match the user's locale.
 */
namespace EvtaRix.NET.Base.Helper
{
    using System.Globalization;

    public class CultureHelper
    {
        public static string DecimalSeparator()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }
    }
}
