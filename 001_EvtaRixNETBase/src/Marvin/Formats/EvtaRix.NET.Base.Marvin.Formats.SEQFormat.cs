/*
 * Describes the peptide sequence format: text reported as having coordinates, a single structure,
 * no properties, saveable for molecules and reactions. Its registry key peptide:1 differs from its
 * extension seq, so GetByShortName needs the key and GetByExtension needs seq. CreateInstance
 * returns a new object on each call.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class SEQFormat : IMoleculeStringFormat
    {
        public static SEQFormat CreateInstance()
        {
            return new SEQFormat();
        }

        public static string GetShortName()
        {
            return "peptide:1";
        }

        /// <summary>
        /// Fixed rather than derived from ShortName, so overriding ShortName in a subclass leaves
        /// seq in place.
        /// </summary>
        public string Extension
        {
            get { return "seq"; }
        }

        public virtual string ShortName
        {
            get { return GetShortName(); }
        }

        public virtual string LongName
        {
            get { return "SEQ"; }
        }

        public string Description
        {
            get { return "Peptide Sequence"; }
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
    }
}
