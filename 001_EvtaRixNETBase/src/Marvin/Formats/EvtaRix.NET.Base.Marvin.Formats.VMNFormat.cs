/*
 * Describes the VMN file format: binary, with coordinates, a single structure, no properties.
 * SupportsSave is None, so it is listed in the open filter but never in a save filter.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class VMNFormat : IMoleculeStringFormat
    {
        public static string GetShortName()
        {
            return "vmn";
        }

        #region IMoleculeStringFormat Members

        public string Extension
        {
            get { return ShortName; }
        }

        /// <summary>
        /// Returns its own literal rather than calling GetShortName; both give vmn, so changing one
        /// without the other would split the key from GetShortName.
        /// </summary>
        public string ShortName
        {
            get { return "vmn"; }
        }

        public string LongName
        {
            get { return "VMN"; }
        }

        public string Description
        {
            get { return "VMN File Format"; }
        }

        public bool IsBinary
        {
            get { return true; }
        }

        public bool HasCoordinates
        {
            get { return true; }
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

        #endregion
    }
}
