using System;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Encoding
{
    /// <summary>
    /// This class provides Base64 coding functionalities.
    /// </summary>
    public sealed class Base64EncodingProvider : IEncodingProvider
    {
        /// <summary>
        /// Encodes the specified data.
        /// </summary>
        /// <param name="data">A byte array to encode.</param>
        /// <returns>Encoded data.</returns>
        public string Encode(byte[] data)
        {
            // Null input throws; an empty array encodes to an empty string.
            return Convert.ToBase64String(data.CheckNull("data"));
        }

        /// <summary>
        /// Decodes the specified data.
        /// </summary>
        /// <param name="data">A string to decode.</param>
        /// <returns>Decoded data.</returns>
        public byte[] Decode(string data)
        {
            // Empty input is rejected up front, and malformed Base64 throws FormatException.
            return Convert.FromBase64String(data.CheckNullOrEmpty("data"));
        }
    }
}
