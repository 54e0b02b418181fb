namespace EvtaRix.NET.Base.Compression
{
    /// <summary>
    /// Defines the provider of a compression.
    /// </summary>
    public interface ICompressionProvider
    {
        #region Methods

        /// <summary>
        /// Compresses the given data.
        /// </summary>
        /// <param name="data">Data to compress.</param>
        /// <returns>The compressed data.</returns>
        byte[] Compress(byte[] data);

        /// <summary>
        /// Decompresses the given data.
        /// </summary>
        /// <param name="data">Compressed data.</param>
        /// <returns>The decompressed data.</returns>
        byte[] Decompress(byte[] data);

        #endregion
    }
}
