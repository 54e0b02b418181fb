using System;
using System.Diagnostics.CodeAnalysis;

using EvtaRix.NET.Base.Chemistry.Data;

namespace EvtaRix.NET.Base.Cryptography
{
    /// <summary>
    /// Represents a set of hash formats.
    /// </summary>
    [Serializable]
    [MoleculeRepresentationTransformer("Hash Formats")]
    [System.ComponentModel.DefaultValue(HashFormat.MD5)]
    public enum HashFormat : int
    {
        /// <summary>
        /// Specifies the MD5 hash format.
        /// </summary>
        [MoleculeRepresentationFormat("MD5 Hash Format")]
        [HashProvider(typeof(MD5HashProvider))]                
        MD5 = 0
    }
}
