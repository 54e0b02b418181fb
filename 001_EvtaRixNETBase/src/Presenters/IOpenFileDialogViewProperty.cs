namespace EvtaRix.NET.Base.Presenters
{
    public interface IOpenFileDialogViewProperty : IFileIODialogViewProperty
    {
    }
}
