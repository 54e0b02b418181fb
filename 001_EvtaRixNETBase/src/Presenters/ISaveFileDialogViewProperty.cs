namespace EvtaRix.NET.Base.Presenters
{
    public interface ISaveFileDialogViewProperty : IFileIODialogViewProperty
    {
    }
}
