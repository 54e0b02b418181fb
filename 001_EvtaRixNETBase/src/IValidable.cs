namespace EvtaRix.NET.Base
{
    /// <summary>
    /// An object that can tell whether its values are complete enough to be used.
    /// </summary>
    public interface IValidable
    {
        bool IsValid { get; }
    }
}
