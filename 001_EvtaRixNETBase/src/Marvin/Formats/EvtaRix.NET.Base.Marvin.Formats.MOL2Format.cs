/*
 * Describes the Tripos Mol2 format: text with coordinates, one structure, no properties, saveable
 * for molecules and reactions. CreateInstance returns a new object on every call, and Extension
 * follows the virtual ShortName, so both equal mol2 unless a subclass overrides ShortName.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class MOL2Format : IMoleculeStringFormat
    {
        public static MOL2Format CreateInstance()
        {
            return new MOL2Format();
        }

        public static string GetShortName()
        {
            return "mol2";
        }

        #region IMoleculeStringFormat Members

        /// <summary>
        /// Because this is mol2 and not mol, extension lookups keep it apart from MolFormat; the
        /// comparison ignores case, so MOL2 also matches.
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
            get { return "MOL2"; }
        }

        public string Description
        {
            get { return "Tripos Mol2"; }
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

        public StructureTypeForSave SupportsSave
        {
            get { return StructureTypeForSave.Molecule | StructureTypeForSave.Reaction; }
        }

        #endregion
    }
}
