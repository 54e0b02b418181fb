namespace EvtaRix.NET.Base.View
{
    public interface IDialogArguments
    {
        string Message { get; }
        string Title { get; }
    }
}
