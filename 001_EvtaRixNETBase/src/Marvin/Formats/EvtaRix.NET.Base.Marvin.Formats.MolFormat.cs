/*
 * Describes the MDL Molfile format: text with coordinates, a single structure without properties.
 * It is saveable only for molecules, so a save filter requested for reactions alone leaves it out.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class MolFormat : IMoleculeStringFormat
    {
        public static MolFormat CreateInstance()
        {
            return new MolFormat();
        }

        public static string GetShortName()
        {
            return "mol";
        }

        #region IMoleculeStringFormat Members

        /// <summary>
        /// Follows the virtual ShortName, giving mol; the case-insensitive extension lookups also
        /// match MOL.
        /// </summary>
        public string Extension
        {
            get { return ShortName; }
        }

        public virtual string ShortName
        {
            get { return GetShortName(); }
        }

        public virtual string LongName
        {
            get { return "MOL"; }
        }

        public string Description
        {
            get { return "MDL Molfile"; }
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

        public bool SupportsMultipleStructures
        {
            get { return false; }
        }

        public bool SupportsProperties
        {
            get { return false; }
        }

        /// <summary>
        /// Molecule alone: with structureType Reaction, (Molecule &amp; Reaction) is zero, so
        /// GetFilterForSaveAsDialog skips this format.
        /// </summary>
        public StructureTypeForSave SupportsSave
        {
            get { return StructureTypeForSave.Molecule; }
        }

        #endregion
    }
}
