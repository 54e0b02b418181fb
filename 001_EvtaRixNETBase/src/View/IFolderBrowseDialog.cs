namespace EvtaRix.NET.Base.View
{
    using EvtaRix.NET.Base.Presenters;

    /// <summary>
    /// The view of FolderBrowseDialogPresenter; the caller of the library implements it.
    /// </summary>
    public interface IFolderBrowseDialog : ICommonDialog, IFolderBrowseDialogViewProperty
    {
    }
}
