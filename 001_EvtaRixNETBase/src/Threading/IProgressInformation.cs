namespace EvtaRix.NET.Base.Threading
{
    public interface IProgressInformation
    {
        int PercentProgress { get; }
        object UserState { get; }
    }
}
