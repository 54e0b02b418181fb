/*
 * Provider for the gzip format that forwards both directions to GzipCompressor, so its output
 * carries that class's length prefix.
 */
namespace EvtaRix.NET.Base.Compression
{
    public sealed class GzipCompressionProvider : ICompressionProvider
    {
        public byte[] Compress(byte[] data)
        {
            return GzipCompressor.Compress(data);
        }

        public byte[] Decompress(byte[] data)
        {
            return GzipCompressor.Decompress(data);
        }
    }
}
