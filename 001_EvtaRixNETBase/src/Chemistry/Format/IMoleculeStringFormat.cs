namespace EvtaRix.NET.Base.Chemistry.Format
{
    /// <summary>
    /// Describes a molecule string format: its names, file extension and what it can hold.
    /// Conversion itself is done by the chemistry toolkit.
    /// </summary>
    public interface IMoleculeStringFormat
    {
        string Extension { get; }
        string ShortName { get; }
        string LongName { get; }
        string Description { get; }
        bool IsBinary { get; }
        bool HasCoordinates { get; }
        IMoleculeStringFormat InnerMoleculeStringFormat { get; }
        bool SupportsMultipleStructures { get; }
        bool SupportsProperties { get; }
        StructureTypeForSave SupportsSave { get; }
    }
}
