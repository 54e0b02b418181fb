namespace EvtaRix.NET.Base.Chemistry.Data
{
    public interface IMoleculeRepresentationData : IMoleculeData<IMultipleMoleculeRepresentation>
    {
    }
}
