namespace EvtaRix.NET.Base.Clipboard
{
    using EvtaRix.NET.Base.Chemistry.Data;

    public interface IClipboardFormatDescriptor : IMoleculeRepresentationDescriptor
    {
    }
}
