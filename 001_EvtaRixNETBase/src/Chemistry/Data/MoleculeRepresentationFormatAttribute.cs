/*
 * Field attribute, at most one per field, that gives a representation format a description;
 * MoleculeFormatDescriptionAttribute builds on it.
 */
using System;

using EvtaRix.NET.Base.Attributes;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Helper;

namespace EvtaRix.NET.Base.Chemistry.Data
{
    [Serializable]
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class MoleculeRepresentationFormatAttribute : EldetorDescriptionAttribute
    {
        public MoleculeRepresentationFormatAttribute(string description)
            : base(description)
        {
        }
    }
}
