namespace EvtaRix.NET.Base.Chemistry.Format
{
    using EvtaRix.NET.Base.Chemistry.Data;

    /// <summary>
    /// The names and data kind of a MoleculeFormat member.
    /// </summary>
    public interface IMoleculeFormatDescription
    {
        string Extension { get; }
        string ShortName { get; }
        string LongName { get; }
        string Description { get; }
        MoleculeDataFormat MoleculeDataFormat { get; }
    }
}
