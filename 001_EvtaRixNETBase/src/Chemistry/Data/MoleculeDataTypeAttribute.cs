/*
 * Field attribute that ties a field, such as a MoleculeDataFormat value, to a data Type and
 * exposes it as IMoleculeDataType.
 */
using System;
using System.Reflection.Emit;

using EvtaRix.NET.Base.Attributes;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Chemistry.Data
{
    [Serializable]
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class MoleculeDataTypeAttribute : EldetorTypeAttribute, IMoleculeDataType
    {
        public MoleculeDataTypeAttribute(Type dataType)
            : base(dataType)
        {

        }
    }
}
