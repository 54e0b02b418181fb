/*
 * Describes the Gaussian output format to the registry and file dialogs: text with coordinates,
 * one structure per file and no properties, saveable for molecules and reactions. Its registry key
 * gout differs from its file extension log, so lookups by short name and lookups by extension take
 * different strings.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class GaussianLOGFormat : IMoleculeStringFormat
    {
        public static GaussianLOGFormat CreateInstance()
        {
            return new GaussianLOGFormat();
        }

        public static string GetShortName()
        {
            return "gout";
        }

        #region IMoleculeStringFormat Members

        /// <summary>
        /// GetByExtension and the open-dialog filter match on this value, not on ShortName, so the
        /// filter entry reads Gaussian Output Format (*.log)|*.log.
        /// </summary>
        public string Extension
        {
            get { return "log"; }
        }

        public virtual string ShortName
        {
            get { return GetShortName(); }
        }

        public virtual string LongName
        {
            get { return "LOG"; }
        }

        public string Description
        {
            get { return "Gaussian Output Format"; }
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
