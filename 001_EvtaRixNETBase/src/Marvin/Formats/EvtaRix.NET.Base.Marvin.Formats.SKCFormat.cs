/*
 * Describes the SKC file format: binary, with coordinates, a single structure, no properties,
 * saveable for molecules and reactions. IsBinary is true here, as it is for VMNFormat.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class SKCFormat : IMoleculeStringFormat
    {
        public static string GetShortName()
        {
            return "skc";
        }
        
        #region IMoleculeStringFormat Members

        /// <summary>
        /// Extension, ShortName and LongName all trace back to GetShortName, so changing that one
        /// string changes all three.
        /// </summary>
        public string Extension
        {
            get { return ShortName; }
        }

        public string ShortName
        {
            get { return GetShortName(); }
        }

        /// <summary>
        /// skc upper-cased under the current culture's rules gives SKC.
        /// </summary>
        public string LongName
        {
            get { return ShortName.ToUpper(); }
        }

        public string Description
        {
            get { return "SKC File Format"; }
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
            get { return StructureTypeForSave.Molecule | StructureTypeForSave.Reaction; }
        }

        #endregion
    }
}
