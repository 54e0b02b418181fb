namespace EvtaRix.NET.Base.Presenters
{
    public interface ISaveFileDialogPresenter : IFileIODialogPresenter, ISaveFileDialogViewProperty
    {
    }
}
