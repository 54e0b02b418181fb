namespace EvtaRix.NET.Base.JChem.Search.Query
{
    /// <summary>
    /// The common base of the where clause grid observers.
    /// </summary>
    public interface IWhereClauseGridViewObserverBase
    {
    }
}
