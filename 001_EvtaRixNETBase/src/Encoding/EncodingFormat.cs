/*
 * Lists the text encodings for binary data, and each member carries a display name and the
 * IEncodingProvider type that implements it, so reflection can map a format to its provider.
 * DefaultValue names BASE64, which as the first member is also 0 and default(EncodingFormat).
 */
using System;
using System.Text;
using EvtaRix.NET.Base.Chemistry.Data;
using System.ComponentModel;

namespace EvtaRix.NET.Base.Encoding
{
    [MoleculeRepresentationTransformer("Encoding Formats")]
    [Serializable]
    [DefaultValue(EncodingFormat.BASE64)]
    public enum EncodingFormat
    {
        [MoleculeRepresentationFormat("Base64 Encoding Format")]
        [EncodingProvider(typeof(Base64EncodingProvider))]
        BASE64,
        [MoleculeRepresentationFormat("HTTP Encoding Format")]
        [EncodingProvider(typeof(HttpEncodingProvider))]
        HTTP
    }
}
