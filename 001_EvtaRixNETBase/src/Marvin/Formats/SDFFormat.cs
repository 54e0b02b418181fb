using System.IO;
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    /// <summary>
    /// Multi-record format whose records are molfiles carrying properties; it can save molecules
    /// and reactions.
    /// </summary>
    public class SDFFormat : IMoleculeStringFormat
    {
        /// <summary>
        /// Stays "sdf" in subclasses, so the SDF variants share the extension while each is keyed
        /// by its own short name.
        /// </summary>
        public string Extension { get { return "sdf"; } }
        public virtual string ShortName { get { return "sdf"; } }
        public virtual string LongName { get { return "SDF"; } }
        public virtual string Description { get { return "MDL SD File"; } }
        public bool IsBinary { get { return false; } }

        public bool HasCoordinates { get { return true; } }

        /// <summary>
        /// Each record is parsed as a molfile; every call returns a new instance.
        /// </summary>
        public IMoleculeStringFormat InnerMoleculeStringFormat { get { return new MolFormat(); } }

        public bool SupportsMultipleStructures { get { return true; } }

        public bool SupportsProperties { get { return true; }  }

        public StructureTypeForSave SupportsSave { get { return StructureTypeForSave.Molecule | StructureTypeForSave.Reaction; } }
    }
}
