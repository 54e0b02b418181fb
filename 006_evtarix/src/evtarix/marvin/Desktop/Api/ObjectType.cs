namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents the type of a changed object.
    /// </summary>
    public enum ObjectType
    {
        /// <summary>
        /// Explicit values; reordering them would change the meaning of numbers already sent or
        /// stored.
        /// </summary>
        Molecule = 0,

        Arrow = 1,

        Plus = 2
    }
}
