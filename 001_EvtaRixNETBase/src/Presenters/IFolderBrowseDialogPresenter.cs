namespace EvtaRix.NET.Base.Presenters
{
    public interface IFolderBrowseDialogPresenter : IIODialogPresenter, IFolderBrowseDialogViewProperty
    {
    }
}
