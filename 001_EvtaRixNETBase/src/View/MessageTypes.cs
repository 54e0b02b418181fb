namespace EvtaRix.NET.Base.View
{
    /// <summary>
    /// The kind of message a message dialog shows.
    /// </summary>
    public enum MessageTypes
    {
        Information,
        Warning,
        Error,
        Question
    }
}
