/*
 * Descriptor naming a compression format, tying the given name to the CompressionFormat enum
 * through its base.
 */
using System;
using EvtaRix.NET.Base.Chemistry.Data;

namespace EvtaRix.NET.Base.Compression
{
    [Serializable]
    public class CompressionFormatDescriptor : MoleculeRepresentationDescriptor, ICompressionFormatDescriptor
    {
        public CompressionFormatDescriptor(String name)
            : base(typeof(CompressionFormat), name)
        {
        }
    }
}
