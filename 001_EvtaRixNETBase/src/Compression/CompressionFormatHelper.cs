/*
 * Resolves the CompressionFormat named by a representation descriptor by delegating to the generic
 * FormatHelper.
 */
using EvtaRix.NET.Base.Chemistry.Data;
using EvtaRix.NET.Base.Helper;

namespace EvtaRix.NET.Base.Compression
{
    public static class CompressionFormatHelper
    {
        public static CompressionFormat GetCompressionFormat(IMoleculeRepresentationDescriptor descriptor)
        {
            return FormatHelper<CompressionFormat>.GetFormat(descriptor);
        }
    }
}
