/*
 * Converts between bytes and text: Encode turns a byte array into a string, and Decode turns it
 * back.
 */
using System.Text;

namespace EvtaRix.NET.Base.Encoding
{
    public interface IEncodingProvider
    {
        string Encode(byte[] data);
        byte[] Decode(string data);
    }
}
