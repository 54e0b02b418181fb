namespace EvtaRix.NET.Base.Chemistry.Data
{
    public interface IBinaryMoleculeData : IMoleculeData2<byte[]>
    {
    }
}
