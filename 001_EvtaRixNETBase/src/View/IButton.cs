namespace EvtaRix.NET.Base.View
{
    public interface IButton
    {
        bool Enabled { get; set; }
    }
}
