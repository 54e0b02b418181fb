namespace EvtaRix.NET.Base.ExtensionMethods
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;

    public static class StringExtensions
    {
        private const string Apostrophe = "\"";

        /// <summary>
        /// Wraps the text in double quotes, as quoted Oracle identifiers and spreadsheet formula
        /// strings are written.
        /// </summary>
        public static string EncloseInApostrophes(this string value)
        {
            return Apostrophe + value + Apostrophe;
        }

        /// <summary>
        /// Removes one pair of enclosing double quotes, if the text has both.
        /// </summary>
        public static string TrimEnclosingApostrophes(this string value)
        {
            if (value != null && value.Length >= 2 && value.StartsWith(Apostrophe) && value.EndsWith(Apostrophe))
            {
                return value.Substring(1, value.Length - 2);
            }

            return value;
        }

        public static bool ContainsString(this IEnumerable<string> values, string value, StringComparison comparison)
        {
            return values.Any(x => string.Equals(x, value, comparison));
        }

        /// <summary>
        /// Appends the line only when it is not null or empty.
        /// </summary>
        public static StringBuilder AppendLineIf(this StringBuilder builder, string line)
        {
            return string.IsNullOrEmpty(line) ? builder : builder.AppendLine(line);
        }

        /// <summary>
        /// Cuts the text into consecutive pieces of chunkLength characters; the last may be shorter.
        /// </summary>
        public static string[] Split(this string value, int chunkLength)
        {
            var parts = new List<string>();
            for (int i = 0; i < value.Length; i += chunkLength)
            {
                parts.Add(value.Substring(i, Math.Min(chunkLength, value.Length - i)));
            }

            return parts.ToArray();
        }

        /// <summary>
        /// Converts the text to T in the invariant culture; false and default(T) when it does not
        /// convert.
        /// </summary>
        public static bool TryParse<T>(this string value, out T result)
        {
            try
            {
                result = (T)System.ComponentModel.TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(null, System.Globalization.CultureInfo.InvariantCulture, value);
                return true;
            }
            catch (Exception)
            {
                result = default(T);
                return false;
            }
        }

        public static string ToSeparatedString(this IEnumerable<string> values, string separator)
        {
            return string.Join(separator, values);
        }

        /// <summary>
        /// The part before the first digit: "AB12" gives "AB".
        /// </summary>
        public static string NonNumericStart(this string value)
        {
            return new string(value.TakeWhile(x => !char.IsDigit(x)).ToArray());
        }

        public static string CombinePath(this string path, string part)
        {
            return Path.Combine(path, part);
        }
    }
}
