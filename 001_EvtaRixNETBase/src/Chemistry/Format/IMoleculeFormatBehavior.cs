namespace EvtaRix.NET.Base.Chemistry.Format
{
    /// <summary>
    /// What a MoleculeFormat member can hold and save.
    /// </summary>
    public interface IMoleculeFormatBehavior
    {
        bool HasCoordinates { get; }
        bool SupportsMultipleStructures { get; }
        bool SupportsProperties { get; }
        StructureTypeForSave SupportsSave { get; }
    }
}
