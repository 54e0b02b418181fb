using System;
using EvtaRix.NET.Base.Attributes;

namespace EvtaRix.NET.Base.Cryptography
{
    /// <summary>
    /// Names the IHashProvider type of a HashFormat member.
    /// </summary>
    [Serializable]
    public class HashProviderAttribute : EldetorTypeAttribute
    {
        public HashProviderAttribute(Type type)
            : base(type)
        {
        }
    }
}
