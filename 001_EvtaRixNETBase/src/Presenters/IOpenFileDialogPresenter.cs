namespace EvtaRix.NET.Base.Presenters
{
    public interface IOpenFileDialogPresenter : IFileIODialogPresenter, IOpenFileDialogViewProperty
    {
    }
}
