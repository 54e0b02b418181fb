namespace EvtaRix.NET.Base.Services
{
    /// <summary>
    /// String values kept for the life of the application, as ApplicationSessionCache keeps them.
    /// </summary>
    public interface IApplicationSessionCache
    {
    }
}
