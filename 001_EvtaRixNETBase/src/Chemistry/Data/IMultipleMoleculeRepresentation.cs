namespace EvtaRix.NET.Base.Chemistry.Data
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The representation formats applied to molecule data, in order (for example a
    /// CompressionFormat, then an EncodingFormat).
    /// </summary>
    public interface IMultipleMoleculeRepresentation : IList<Enum>
    {
    }
}
