namespace EvtaRix.NET.Base.ExtensionMethods
{
    using System;
    using System.Text;

    public static class ByteArrayExtensions
    {
        #region Methods

        /// <summary>
        /// Converts from byte array to string. Uses ASCIIEncoding encoder.
        /// </summary>
        /// <param name="value">Instance object to be converted.</param>
        /// <returns>The string representation of the instance the method was called on.</returns>
        public static string AsByteArrayToASCIIString(this object value)
        {
            if (value == null) throw new ArgumentNullException("value");

            // Bytes above 0x7F decode as '?'. The cast throws InvalidCastException for anything
            // that is not a byte[].
            ASCIIEncoding aSCIIEncoding = new ASCIIEncoding();
            return aSCIIEncoding.GetString((byte[]) value);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Converts a byte array to a string.
        /// </summary>
        /// <param name="value">The byte array to be converted.</param>
        /// <returns>A string containing characters represented by the byte array.</returns>
        public static string ConvertToString(this byte[] value)
        {
            // Each byte becomes the char with the same code, with no encoding table: 0x41 gives
            // 'A' and 0xE9 gives 'é'. The result always has Length characters.
            char[] chars = new char[value.Length];

            for (int i = 0; i < value.Length; i++)
            {
                // A byte always fits in a char, so this conversion never throws.
                chars[i] = Convert.ToChar(value[i]);
            }

            return new string(chars);
        }
        #endregion

        /// <summary>
        /// Converts from byte array to string. Uses ASCIIEncoding encoder.
        /// </summary>
        /// <param name="value">Byte array to be converted.</param>
        /// <returns>The string representation of the instance the method was called on.</returns>
        public static string ToASCIIString(this byte[] value)
        {
            if (value == null) throw new ArgumentNullException("value");

            ASCIIEncoding aSCIIEncoding = new ASCIIEncoding();
            // Bytes above 0x7F decode as '?', so non-ASCII input is lost.
            return aSCIIEncoding.GetString(value);
        }

        /// <summary>
        /// Converts from byte array to string by using UTF8 encoding.
        /// </summary>
        /// <param name="value">The byte array representation of the instance the method was called on.</param>
        /// <returns>The string representation of the instance the method was called on.</returns>
        public static string ToUTF8String(this byte[] value)
        {
            if (value == null) throw new ArgumentNullException("value");

            UTF8Encoding utf8 = new UTF8Encoding();
            // Invalid sequences decode to the replacement character U+FFFD and do not throw.
            return utf8.GetString(value);
        }

        /// <summary>
        /// Converts from byte array to string. Uses Unicode encoder.
        /// </summary>
        /// <param name="value">Byte array to be converted.</param>
        /// <returns>The string representation of the instance the method was called on.</returns>
        public static string ToUnicodeString(this byte[] value)
        {
            if (value == null) throw new ArgumentNullException("value");

            // Reads UTF-16 little-endian, two bytes per character: 41 00 gives "A".
            UnicodeEncoding unicode = new UnicodeEncoding();
            return unicode.GetString(value);
        }

        /// <summary>
        /// Converts from string to byte array. Uses ASCII encoder.
        /// </summary>
        /// <param name="value">String to be converted.</param>
        /// <returns>The byte array representation of the instance the method was called on.</returns>
        public static byte[] ToASCIIByteArray(this string value)
        {
            if (value == null) throw new ArgumentNullException("value");

            // Characters outside 0 to 127 encode as '?', one byte each.
            ASCIIEncoding aSCIIEncoding = new ASCIIEncoding();
            return aSCIIEncoding.GetBytes(value);
        }

        /// <summary>
        /// Converts from string to byte array by using UTF8 encoding.
        /// </summary>
        /// <param name="value">The string representation of the instance the method was called on.</param>
        /// <returns>The byte array representation of the instance the method was called on.</returns>
        public static byte[] ToUTF8ByteArray(this string value)
        {
            if (value == null) throw new ArgumentNullException("value");

            // No byte order mark is written. "é" gives two bytes.
            UTF8Encoding utf8 = new UTF8Encoding();
            return utf8.GetBytes(value);
        }

        /// <summary>
        /// Converts from string into to byte array. Uses Unicode encoder.
        /// </summary>
        /// <param name="value">String to be converted.</param>
        /// <returns>The byte array representation of the instance the method was called on.</returns>
        public static byte[] ToUnicodeByteArray(this string value)
        {
            if (value == null) throw new ArgumentNullException("value");

            // Writes UTF-16 little-endian with no byte order mark. "A" gives 41 00.
            UnicodeEncoding unicode = new UnicodeEncoding();
            return unicode.GetBytes(value);
        }
    }
}
