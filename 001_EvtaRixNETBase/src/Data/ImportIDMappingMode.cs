namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Specifies the behaviour of mapping the ID between two data sources.
    /// </summary>
    public enum ImportIDMappingMode
    {
        /// <summary>
        /// No ID is mapped.
        /// </summary>
        False,
        /// <summary>
        /// Sets a <see cref="ValueData" /> directly.
        /// So, for example, if a <see cref="ValueData" /> is 50, the ID in database will be 50.
        /// </summary>
        DirectValue,
        /// <summary>
        /// Sets a reference between source and target data sources.
        /// </summary>
        ValueReference
    }
}
