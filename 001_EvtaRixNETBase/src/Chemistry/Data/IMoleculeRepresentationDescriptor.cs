namespace EvtaRix.NET.Base.Chemistry.Data
{
    using System;

    /// <summary>
    /// Names one member (Name) of a representation enum (Type), such as MoleculeFormat.MOL or
    /// CompressionFormat.GZIP.
    /// </summary>
    public interface IMoleculeRepresentationDescriptor
    {
        Type Type { get; }
        string Name { get; }
    }
}
