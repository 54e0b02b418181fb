namespace EvtaRix.NET.Base.View
{
    using EvtaRix.NET.Base.Presenters;

    /// <summary>
    /// The view of SaveFileDialogPresenter; the caller of the library implements it.
    /// </summary>
    public interface ISaveFileDialog : ICommonDialog, ISaveFileDialogViewProperty
    {
    }
}
