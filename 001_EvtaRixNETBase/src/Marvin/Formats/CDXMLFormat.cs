/*
 * Describes the text-based CDXML format, which carries coordinates and holds one structure without
 * properties; unlike CDX it reports no save support.
 */
using System.IO;
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class CDXMLFormat : IMoleculeStringFormat
    {
        public static string GetShortName() { return "cdxml"; }
        
        public string Extension { get { return GetShortName(); } }
        public string ShortName { get { return GetShortName(); } }
        public string LongName { get { return "CDXML"; } }
        public string Description { get { return "CDXML File Format"; } }
        public bool IsBinary { get { return false; } }

        public bool HasCoordinates { get { return true; } }

        public IMoleculeStringFormat InnerMoleculeStringFormat { get { return this; } }

        public bool SupportsMultipleStructures { get { return false; } }

        public bool SupportsProperties { get { return false; }  }

        /// <summary>
        /// None here means neither molecules nor reactions are flagged as savable in this format.
        /// </summary>
        public StructureTypeForSave SupportsSave { get { return StructureTypeForSave.None; } }
    }
}
