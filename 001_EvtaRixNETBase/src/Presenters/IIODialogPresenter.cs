namespace EvtaRix.NET.Base.Presenters
{
    public interface IIODialogPresenter : IDialogPresenter, IIODialogViewProperty
    {
    }
}
