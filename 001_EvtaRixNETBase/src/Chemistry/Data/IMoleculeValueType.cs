namespace EvtaRix.NET.Base.Chemistry.Data
{
    using System;

    /// <summary>
    /// The value type of a MoleculeDataFormat member.
    /// </summary>
    public interface IMoleculeValueType
    {
        Type Type { get; }
    }
}
