namespace EvtaRix.NET.Base.View
{
    using EvtaRix.NET.Base.Presenters;

    /// <summary>
    /// The view of MessageDialogPresenter; the caller of the library implements it.
    /// </summary>
    public interface IMessageDialog : ICommonDialog
    {
    }
}
