namespace EvtaRix.NET.Base.Compression
{
    using EvtaRix.NET.Base.Chemistry.Data;

    public interface ICompressionFormatDescriptor : IMoleculeRepresentationDescriptor
    {
    }
}
