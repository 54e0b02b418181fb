namespace EvtaRix.NET.Base.Chemistry.Data
{
    /// <summary>
    /// The molecule data class of a MoleculeDataFormat member.
    /// </summary>
    public interface IMoleculeDataType
    {
    }
}
