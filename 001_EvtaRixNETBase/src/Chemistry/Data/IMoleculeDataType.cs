namespace EvtaRix.NET.Base.Chemistry.Data
{
    using System;

    /// <summary>
    /// The molecule data class of a MoleculeDataFormat member.
    /// </summary>
    public interface IMoleculeDataType
    {
        Type Type { get; }
    }
}
