namespace EvtaRix.NET.Base.RGroupDecomposition
{
    public interface IRGroupDecompositionOptions
    {
    }
}
