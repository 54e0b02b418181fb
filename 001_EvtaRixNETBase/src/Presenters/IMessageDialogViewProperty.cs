namespace EvtaRix.NET.Base.Presenters
{
    using EvtaRix.NET.Base.View;

    public interface IMessageDialogViewProperty : IDialogViewProperty
    {
        string WindowTitle { get; set; }
        string MessageTitle { get; set; }
        string MessageDetails { get; set; }
        MessageTypes MessageType { get; set; }
    }
}
