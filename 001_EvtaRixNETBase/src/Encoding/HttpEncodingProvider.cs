using System.Web;
using System.Text;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Encoding
{
    /// <summary>
    /// This class provides Http coding functionalities.
    /// </summary>
    public sealed class HttpEncodingProvider : IEncodingProvider
    {
        /// <summary>
        /// Encodes the specified data.
        /// </summary>
        /// <param name="data">A byte array to be encoded.</param>
        /// <returns>Encoded data.</returns>
        public string Encode(byte[] data)
        {
            // Bytes are read as UTF-8 and then HTML-escaped, so binary data that is not valid
            // UTF-8 does not survive the round trip.
            return HttpUtility.HtmlEncode( System.Text.Encoding.UTF8.GetString ( data.CheckNull("data") ) );
        }

        /// <summary>
        /// Decodes the specified data.
        /// </summary>
        /// <param name="data">The string to be decoded.</param>
        /// <returns>Decoded data.</returns>
        public byte[] Decode(string data)
        {
            // Unlike Base64 decoding, an empty string is accepted here and yields an empty array.
            return System.Text.Encoding.UTF8.GetBytes ( HttpUtility.HtmlDecode( data.CheckNull("data") ) );
        }
    }
}
