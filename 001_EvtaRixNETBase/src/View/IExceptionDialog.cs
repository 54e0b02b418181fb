namespace EvtaRix.NET.Base.View
{
    using EvtaRix.NET.Base.Presenters;

    /// <summary>
    /// The view of ExceptionDialogPresenter; the caller of the library implements it.
    /// </summary>
    public interface IExceptionDialog : ICommonDialog
    {
    }
}
