namespace EvtaRix.NET.Base.RGroupDecomposition
{
    public interface IAttachmentSymbol
    {
        int RGroupDecomposition { get; }
    }
}
