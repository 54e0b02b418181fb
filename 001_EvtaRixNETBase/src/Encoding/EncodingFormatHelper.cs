/*
 * Gets the EncodingFormat a representation descriptor denotes by delegating to the generic
 * FormatHelper.
 */
using EvtaRix.NET.Base.Attributes;
using EvtaRix.NET.Base.Helper;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Chemistry.Data;

namespace EvtaRix.NET.Base.Encoding
{
    public static class EncodingFormatHelper
    {
        public static EncodingFormat GetEncodingFormat(IMoleculeRepresentationDescriptor descriptor)
        {
            return FormatHelper<EncodingFormat>.GetFormat(descriptor);
        }
    }
}
