namespace EvtaRix.NET.Base.Chemistry.Data
{
    /// <summary>
    /// The value type of a MoleculeDataFormat member.
    /// </summary>
    public interface IMoleculeValueType
    {
    }
}
