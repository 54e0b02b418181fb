/*
 * Maps MoleculeFormat enum values to the description and behavior attributes attached to them, and
 * turns strings or representation descriptors into those values. The descriptor overloads first
 * resolve the format through FormatHelper, then read the same attributes as the enum overloads.
 */
using System;
using EvtaRix.NET.Base.Chemistry.Data;
using EvtaRix.NET.Base.Exceptions;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Helper;

namespace EvtaRix.NET.Base.Chemistry.Format
{
    public static class MoleculeFormatHelper
    {
        public static IMoleculeFormatDescription GetDescription(MoleculeFormat format)
        {
            return format.GetCustomEnumAttribute<MoleculeFormat, MoleculeFormatDescriptionAttribute>();
        }

        public static IMoleculeFormatDescription GetDescription(IMoleculeRepresentationDescriptor representation)
        {
            // The descriptor goes through CheckNull before FormatHelper resolves it to an enum
            // value, which is then looked up exactly like the enum overload.
            var moleculeFormat = GetMoleculeFormat(representation.CheckNull("representation"));

            return GetDescription(moleculeFormat);
        }

        public static IMoleculeFormatBehavior GetBehavior(MoleculeFormat format)
        {
            return format.GetCustomEnumAttribute<MoleculeFormat, MoleculeFormatBehaviorAttribute>();
        }

        public static IMoleculeFormatBehavior GetBehavior(IMoleculeRepresentationDescriptor representation)
        {
            var moleculeFormat = GetMoleculeFormat(representation.CheckNull("representation"));

            return GetBehavior(moleculeFormat);
        }

        public static MoleculeFormat ParseMoleculeFormat(string format)
        {
            // The name is upper-cased before parsing, so "mol" and "Mol" both reach
            // AttributeHelper as "MOL"; the input passes through CheckNullOrEmpty first.
            return AttributeHelper.Parse<MoleculeFormat>(format.CheckNullOrEmpty("format").ToUpper());
        }

        public static MoleculeFormat GetMoleculeFormatByExtension(string format)
        {
            // Scans the enum values in the order Enum.GetValues yields them and returns the first
            // whose described Extension equals the input ignoring case, so "sdf" and "SDF" match
            // alike.
            foreach (MoleculeFormat mf in Enum.GetValues(typeof(MoleculeFormat)))
                if (String.Equals(format, MoleculeFormatHelper.GetDescription(mf).Extension, StringComparison.InvariantCultureIgnoreCase))
                    return mf;
            // Reached only when no value's extension matched the input.
            throw new ArgumentNullEldetorException("Value is a name, but not one of the named constants defined for the enumeration.");
        }

        public static bool TryParseMoleculeFormat(string format, out MoleculeFormat result)
        {
            // Unlike ParseMoleculeFormat, the string is passed on as given, with no
            // CheckNullOrEmpty and no upper-casing.
            return AttributeHelper.TryParse(format, out result);
        }

        public static MoleculeFormat GetMoleculeFormat(IMoleculeRepresentationDescriptor descriptor)
        {
            return FormatHelper<MoleculeFormat>.GetFormat(descriptor);
        }
    }
}
