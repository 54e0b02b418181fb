using System;
using EvtaRix.NET.Base.Chemistry.Data;
using EvtaRix.NET.Base.Helper;

namespace EvtaRix.NET.Base.Clipboard
{
    /// <summary>
    /// Helper methods for getting informations about a <see cref="ClipboardFormat"/>.
    /// </summary>
    public static class ClipboardFormatHelper
    {
        public static ClipboardFormat GetClipboardFormat(IMoleculeRepresentationDescriptor descriptor)
        {
            return FormatHelper<ClipboardFormat>.GetFormat(descriptor);
        }

        public static IClipboardFormatDescription GetDescription(ClipboardFormat format)
        {
            return AttributeHelper.GetCustomEnumAttribute<ClipboardFormat, ClipboardFormatDescriptionAttribute>(format);
        }

        /// <summary>
        /// Parses a string into an <see cref="ClipboardFormat"/> object using case insensitve.
        /// </summary>
        /// <param name="format">A string containing the clipboard format name.</param>
        /// <returns>The corresponding <see cref="ClipboardFormat"/> object.</returns>
        public static ClipboardFormat ParseClipboardFormat(string format)
        {
            // The name is upper-cased before parsing. A null name throws from ToUpper.
            return AttributeHelper.Parse<ClipboardFormat>(format.ToUpper());
        }

        public static bool TryParseClipboardFormat(string format, out ClipboardFormat result)
        {
            // The name is passed unchanged, not upper-cased as in ParseClipboardFormat.
            return AttributeHelper.TryParse(format, out result);
        }
    }
}
