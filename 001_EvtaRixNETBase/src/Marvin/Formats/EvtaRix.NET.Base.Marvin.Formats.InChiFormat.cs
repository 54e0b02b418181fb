/*
 * Describes the InChi text format: no coordinates, not binary, a single structure, no properties,
 * saveable for molecules and reactions.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class InChiFormat : IMoleculeStringFormat
    {
        public static string GetShortName()
        {
            return "inchi";
        }

        #region IMoleculeStringFormat Members

        /// <summary>
        /// Reads the static GetShortName rather than the virtual ShortName, so a subclass that
        /// overrides ShortName still keeps the extension inchi.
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
            get { return "InChi"; }
        }

        public virtual string Description
        {
            get { return "InChi"; }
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

        /// <summary>
        /// Both flags are set, so the save filter lists InChi whether a molecule or a reaction is
        /// being saved, as InChi (*.inchi)|*.inchi.
        /// </summary>
        public StructureTypeForSave SupportsSave
        {
            get { return StructureTypeForSave.Molecule | StructureTypeForSave.Reaction; }
        }

        #endregion
    }
}
