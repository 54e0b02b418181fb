/*
 * Describes a placeholder format: empty extension, key Unknown, text without coordinates, a single
 * structure and no properties. SupportsSave is None, so it would never pass the save-dialog flags
 * test. It is not among the formats the registry's static constructor adds, so registry lookups do
 * not return it.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class UnknownFormat : IMoleculeStringFormat
    {
        public string Extension
        {
            get { return ""; }
        }

        public string ShortName
        {
            get { return "Unknown"; }
        }

        public string LongName
        {
            get { return "Unknown format"; }
        }

        public string Description
        {
            get { return "Unknown molecule string format"; }
        }

        public bool IsBinary
        {
            get { return false; }
        }

        public bool HasCoordinates
        {
            get { return false; }
        }

        public IMoleculeStringFormat InnerMoleculeStringFormat
        {
            get { return this; }
        }

        public bool SupportsMultipleStructures
        {
            get { return false; }
        }

        public bool SupportsProperties
        {
            get { return false; }
        }

        public StructureTypeForSave SupportsSave
        {
            get { return StructureTypeForSave.None; }
        }
    }
}
