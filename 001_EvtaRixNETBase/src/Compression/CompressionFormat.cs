using System;
using System.Diagnostics.CodeAnalysis;

using EvtaRix.NET.Base.Chemistry.Data;

namespace EvtaRix.NET.Base.Compression
{
    /// <summary>
    /// Represents a set of data compression formats.
    /// </summary>
    [Serializable]
    [MoleculeRepresentationTransformer("Compression Formats")]
    [System.ComponentModel.DefaultValue(CompressionFormat.GZIP)]
    public enum CompressionFormat : int
    {
        /// <summary>
        /// Specifies Gzip compression format.
        /// </summary>
        [MoleculeRepresentationFormat("Gzip Compression Format")]
        [CompressionProvider(typeof(GzipCompressionProvider))]
        GZIP = 0,
    }
}
