namespace EvtaRix.NET.Base.Chemistry.Data
{
    public interface IStringMoleculeData : IMoleculeData2<string>
    {
    }
}
