namespace EvtaRix.NET.Base.Presenters
{
    public interface IFileIODialogPresenter : IIODialogPresenter, IFileIODialogViewProperty
    {
    }
}
