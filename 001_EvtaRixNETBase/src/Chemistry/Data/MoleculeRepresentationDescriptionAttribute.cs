/*
 * Attributes that label an enum with a description as either a converter or a transformer type.
 * The abstract base limits use to enums, one per enum, and keeps the description handling of
 * EldetorDescriptionAttribute. The two subclasses differ only in their type.
 */
using System;

using EvtaRix.NET.Base.Attributes;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Helper;

namespace EvtaRix.NET.Base.Chemistry.Data
{
    [Serializable]
    [AttributeUsage(AttributeTargets.Enum, AllowMultiple = false)]
    public abstract class MoleculeRepresentationTypeAttribute : EldetorDescriptionAttribute
    {
        #region ctor(s)
        protected MoleculeRepresentationTypeAttribute(string description)
                    : base(description)
        {
        }
        #endregion
    }

    [Serializable]
    [AttributeUsage(AttributeTargets.Enum, AllowMultiple = false)]
    public class MoleculeRepresentationConverterAttribute : MoleculeRepresentationTypeAttribute
    {
        #region ctor(s)
        public MoleculeRepresentationConverterAttribute(string description)
            : base(description)
        {
        }
        #endregion
    }

    /// <summary>
    /// Same shape as the converter attribute; only its type marks the enum as a transformer.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Enum, AllowMultiple = false)]
    public class MoleculeRepresentationTransformerAttribute : MoleculeRepresentationTypeAttribute
    {
        public MoleculeRepresentationTransformerAttribute(string description)
            : base(description)
        {

        }
    }
}
