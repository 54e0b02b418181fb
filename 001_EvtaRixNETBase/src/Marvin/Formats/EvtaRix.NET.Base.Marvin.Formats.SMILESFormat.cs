/*
 * Describes the SMILES line notation: text without coordinates, a single structure, no properties,
 * saveable for molecules and reactions. It is the base of the SMARTS and extended SMILES variants,
 * which override ShortName, LongName or Description and keep the rest as here.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class SMILESFormat : IMoleculeStringFormat
    {
        /// <summary>
        /// Returns the base SMILESFormat typed as the interface, never a subclass.
        /// </summary>
        public static IMoleculeStringFormat CreateInstance()
        {
            return new SMILESFormat();
        }

        public static string GetShortName()
        {
            return "smiles";
        }

        #region IMoleculeStringFormat Members

        /// <summary>
        /// Reads the virtual ShortName, so each subclass's extension equals its key: smiles here,
        /// smiles:s for SMARTSFormat, cxsmiles for CXSMILESFormat.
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
            get { return "SMILES"; }
        }

        /// <summary>
        /// Virtual so subclasses can set their own filter text; the save filter shows it beside the
        /// extension.
        /// </summary>
        public virtual string Description
        {
            get { return "SMILES"; }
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
            get { return StructureTypeForSave.Molecule | StructureTypeForSave.Reaction; }
        }

        #endregion
    }
}
