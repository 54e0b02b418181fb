namespace EvtaRix.NET.Base.Data.Connection
{
    /// <summary>
    /// The vendor part of the connection view; the caller of the library implements it.
    /// </summary>
    public interface ISpecificConnectionView
    {
    }
}
