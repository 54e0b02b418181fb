/*
 * Describes the IUPAC name text format: no coordinates, not binary, a single structure without
 * properties, saveable for molecules and reactions. Extension reads the virtual ShortName, so it
 * is name here and would follow any subclass override of ShortName.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class IUPACNameFormat : IMoleculeStringFormat
    {
        public static string GetShortName()
        {
            return "name";
        }

        #region IMoleculeStringFormat Members

        public string Extension
        {
            get { return ShortName; }
        }

        public virtual string ShortName
        {
            get { return GetShortName(); }
        }

        /// <summary>
        /// LongName and Description both read IUPAC Name; the open dialog shows Description, as in
        /// IUPAC Name (*.name)|*.name.
        /// </summary>
        public virtual string LongName
        {
            get { return "IUPAC Name"; }
        }

        public virtual string Description
        {
            get { return "IUPAC Name"; }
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
