/*
 * Marks a CompressionFormat member with the provider type that CompressionProviderHelper
 * instantiates for it.
 */
using System;
using EvtaRix.NET.Base.Attributes;

namespace EvtaRix.NET.Base.Compression
{
    [Serializable]
    public class CompressionProviderAttribute : EldetorTypeAttribute
    {
        public CompressionProviderAttribute(Type type)
            : base(type)
        {
        }
    }
}
