namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents the kind of a change.
    /// </summary>
    public enum Operation
    {
        /// <summary>
        /// The numeric values are explicit, so code that converts an int into Operation depends on
        /// them.
        /// </summary>
        Added = 0,

        Changed = 1,

        Removed = 2
    }
}
