/*
 * Describes the binary CDX structure format: it carries coordinates, holds one structure without
 * properties, can save molecules and reactions, and acts as its own inner format.
 */
using System.IO;
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class CDXFormat : IMoleculeStringFormat
    {
        /// <summary>
        /// Static so the short name can be read without an instance; Extension and ShortName both
        /// return it.
        /// </summary>
        public static string GetShortName() { return "cdx"; }

        public string Extension { get { return GetShortName(); } }
        public string ShortName { get { return GetShortName(); } }
        public string LongName { get { return "CDX"; } }
        public string Description { get { return "CDX File Format"; } }
        public bool IsBinary { get { return true; } }

        public bool HasCoordinates { get { return true; } }

        public IMoleculeStringFormat InnerMoleculeStringFormat { get { return this; } }

        public bool SupportsMultipleStructures { get { return false; } }

        public bool SupportsProperties { get { return false; }  }

        public StructureTypeForSave SupportsSave { get { return StructureTypeForSave.Molecule | StructureTypeForSave.Reaction; } }
    }
}
