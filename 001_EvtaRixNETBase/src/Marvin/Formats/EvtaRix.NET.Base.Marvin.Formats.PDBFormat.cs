/*
 * Describes the Protein Data Bank format: text with coordinates, a single structure, no
 * properties, saveable for molecules and reactions. Its members are not virtual and it has no
 * static GetShortName, so the key pdb is reachable only through an instance.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class PDBFormat : IMoleculeStringFormat
    {
        #region IMoleculeStringFormat Members

        /// <summary>
        /// Returns ShortName, so the extension and the key are both pdb.
        /// </summary>
        public string Extension
        {
            get { return ShortName; }
        }

        public string ShortName
        {
            get { return "pdb"; }
        }

        public string LongName
        {
            get { return "PDB"; }
        }

        public string Description
        {
            get { return "Protein Data bank"; }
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
