namespace EvtaRix.NET.Base.Encoding
{
    using EvtaRix.NET.Base.Chemistry.Data;

    public interface IEncodingFormatDescriptor : IMoleculeRepresentationDescriptor
    {
    }
}
