namespace EvtaRix.NET.Base.Presenters
{
    public interface IMessageDialogPresenter : IDialogPresenter, IMessageDialogViewProperty
    {
    }
}
