/*
 * Describes the Marvin document format: text with coordinates, saveable for molecules and
 * reactions. CreateInstance returns a new instance typed as the interface rather than as
 * MRVFormat.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    /// <summary>
    /// First in the registry's order; holds several structures and their properties.
    /// </summary>
    public class MRVFormat : IMoleculeStringFormat
    {
        public static IMoleculeStringFormat CreateInstance()
        {
            return new MRVFormat();
        }

        public static string GetShortName()
        {
            return "mrv";
        }

        #region IMoleculeStringFormat Members

        /// <summary>
        /// Reads the static GetShortName, so the extension and the key are both mrv regardless of
        /// any ShortName override.
        /// </summary>
        public string Extension
        {
            get { return GetShortName(); }
        }

        public virtual string ShortName
        {
            get { return GetShortName(); }
        }

        public virtual string LongName
        {
            get { return "MRV"; }
        }

        /// <summary>
        /// Shown in the filters as EvtaRix Marvin Documents (*.mrv)|*.mrv.
        /// </summary>
        public string Description
        {
            get { return "EvtaRix Marvin Documents"; }
        }

        public bool IsBinary
        {
            get { return false; }
        }

        public bool HasCoordinates
        {
            get { return true; }
        }

        public IMoleculeStringFormat InnerMoleculeStringFormat
        {
            get { return this; }
        }

        /// <summary>
        /// Like RDFFormat, it reports both multi-structure and property support; RXNFormat claims
        /// several structures without properties.
        /// </summary>
        public bool SupportsMultipleStructures
        {
            get { return true; }
        }

        public bool SupportsProperties
        {
            get { return true; }
        }

        public StructureTypeForSave SupportsSave
        {
            get { return StructureTypeForSave.Molecule | StructureTypeForSave.Reaction; }
        }

        #endregion
    }
}
