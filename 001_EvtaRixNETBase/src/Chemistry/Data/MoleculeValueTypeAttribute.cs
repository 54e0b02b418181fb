/*
 * Field attribute that ties a field to a value Type and exposes it as IMoleculeValueType.
 */
using System;

using EvtaRix.NET.Base.Attributes;

namespace EvtaRix.NET.Base.Chemistry.Data
{
    [Serializable]
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class MoleculeValueTypeAttribute : EldetorTypeAttribute, IMoleculeValueType
    {
        public MoleculeValueTypeAttribute(Type valueType)
            : base(valueType)
        {
        }
    }
}
