namespace EvtaRix.NET.Base.View
{
    using EvtaRix.NET.Base.Presenters;

    /// <summary>
    /// The view of OpenFileDialogPresenter; the caller of the library implements it.
    /// </summary>
    public interface IOpenFileDialog : ICommonDialog, IOpenFileDialogViewProperty
    {
    }
}
