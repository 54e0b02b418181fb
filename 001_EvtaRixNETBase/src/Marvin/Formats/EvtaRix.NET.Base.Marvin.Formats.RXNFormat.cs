/*
 * Describes the MDL Rxnfile format: text with coordinates, several structures, no properties,
 * saveable only as a reaction. Here ShortName reads Extension, the reverse of most formats here,
 * so both are rxn.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class RXNFormat : IMoleculeStringFormat
    {
        #region IMoleculeStringFormat Members

        public string Extension
        {
            get { return "rxn"; }
        }

        /// <summary>
        /// Virtual, so a subclass can change the key without changing the extension.
        /// </summary>
        public virtual string ShortName
        {
            get { return Extension; }
        }

        public virtual string LongName
        {
            get { return "RXN"; }
        }

        public string Description
        {
            get { return "MDL Rxnfile"; }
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
            get { return true; }
        }

        public bool SupportsProperties
        {
            get { return false; }
        }

        /// <summary>
        /// Reaction only: a save filter requested for molecules alone leaves this format out.
        /// </summary>
        public StructureTypeForSave SupportsSave
        {
            get { return StructureTypeForSave.Reaction; }
        }

        #endregion
    }
}
