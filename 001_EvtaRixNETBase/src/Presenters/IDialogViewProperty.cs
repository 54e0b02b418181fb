namespace EvtaRix.NET.Base.Presenters
{
    /// <summary>
    /// The values a dialog presenter and its parameter object exchange; Dialogs copies them
    /// with SetProperties.
    /// </summary>
    public interface IDialogViewProperty
    {
    }
}
