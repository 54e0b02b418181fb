namespace EvtaRix.NET.Base.Chemistry.Format
{
    using EvtaRix.NET.Base.Chemistry.Data;

    public interface IMoleculeFormatDescriptor : IMoleculeRepresentationDescriptor
    {
    }
}
