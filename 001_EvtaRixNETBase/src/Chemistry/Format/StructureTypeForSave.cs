using System;

namespace EvtaRix.NET.Base.Chemistry.Format
{
    /// <summary>
    /// Specifies which kinds of structures a format can save.
    /// </summary>
    [Serializable]
    [Flags]
    public enum StructureTypeForSave : byte
    {
        /// <summary>
        /// No structure can be saved.
        /// </summary>
        None = 0,
        /// <summary>
        /// Molecules can be saved.
        /// </summary>
        Molecule = 1,
        /// <summary>
        /// Reactions can be saved.
        /// </summary>
        Reaction = 2
    }
}
