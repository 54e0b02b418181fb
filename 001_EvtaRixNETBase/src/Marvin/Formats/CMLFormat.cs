/*
 * Describes the text-based Chemical Markup Language format for single structures with coordinates,
 * savable as molecule or reaction, and serving as its own inner format.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public  class CMLFormat : IMoleculeStringFormat
    {
        /// <summary>
        /// Returns a new instance on each call.
        /// </summary>
        public static CMLFormat CreateInstance()
        {
            return new CMLFormat();
        }
        public static string GetShortName() { return "cml"; }
        
        /// <summary>
        /// Goes through the virtual ShortName, so a subclass overriding it also changes the
        /// extension.
        /// </summary>
        public string Extension { get { return ShortName; } }
        public virtual string ShortName { get { return GetShortName(); } }
        public virtual string LongName { get { return "CML"; } }
        public string Description { get { return "Chemical Markup Language"; } }
        public bool IsBinary { get { return false; } }

        public bool HasCoordinates { get { return true; } }

        public IMoleculeStringFormat InnerMoleculeStringFormat { get { return this; } }

        public bool SupportsMultipleStructures { get { return false; } }

        public bool SupportsProperties { get { return false; }  }

        public StructureTypeForSave SupportsSave { get { return StructureTypeForSave.Molecule | StructureTypeForSave.Reaction; } }
    }
}
