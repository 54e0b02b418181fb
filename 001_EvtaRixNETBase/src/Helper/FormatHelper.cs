/*
 * Maps a molecule representation descriptor to a value of the enum TEnum. A descriptor is a format
 * of TEnum when its Type equals typeof(TEnum); its Name is then parsed as a member of that enum.
 * GetFormat throws InvalidRepresentationException when either check fails. IsFormat tests only the
 * type, and IsValidFormat tests both without throwing.
 */
namespace EvtaRix.NET.Base.Helper
{
    using EvtaRix.NET.Base.Chemistry.Data;
    using EvtaRix.NET.Base.ExtensionMethods;
    using EvtaRix.NET.Base.Exceptions;
    using System;
    
    public static class FormatHelper<TEnum> where TEnum : struct
    {
        public static TEnum GetFormat(IMoleculeRepresentationDescriptor descriptor)
        {
            if (!IsFormat(descriptor))
            {
                throw new InvalidRepresentationException(descriptor);
            }

            try
            {
                // Enum.Parse is case-sensitive here and also accepts numeric strings, so a Name of
                // "2" parses to the member with value 2.
                return (TEnum)Enum.Parse(typeof(TEnum), descriptor.Name);
            }
            catch
            {
                throw new InvalidRepresentationException(descriptor);
            }
        }

        public static bool IsFormat(IMoleculeRepresentationDescriptor descriptor)
        {
            try
            {
                // Any exception while reading the descriptor's type yields false instead of
                // propagating.
                return descriptor.CheckNull("descriptor").Type.Equals(typeof(TEnum));
            }
            catch
            {
                return false;
            }
        }

        public static bool IsValidFormat(IMoleculeRepresentationDescriptor descriptor)
        {
            try
            {
                GetFormat(descriptor);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
