/*
 * Attribute naming the provider type that EncodingProviderHelper creates for a format.
 */
using System;
using System.Text;

namespace EvtaRix.NET.Base.Encoding
{
    [Serializable]
    public class EncodingProviderAttribute : EvtaRix.NET.Base.Attributes.EldetorTypeAttribute
    {
        public EncodingProviderAttribute(Type type) : base(type)
        { }
    }
}
