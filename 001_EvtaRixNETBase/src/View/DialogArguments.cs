namespace EvtaRix.NET.Base.View
{
    /// <summary>
    /// The message and title of a question a view asks.
    /// </summary>
    public class DialogArguments : IDialogArguments
    {
        public DialogArguments(string message, string title)
        {
            Message = message;
            Title = title;
        }

        public string Message { get; private set; }
        public string Title { get; private set; }
    }
}
