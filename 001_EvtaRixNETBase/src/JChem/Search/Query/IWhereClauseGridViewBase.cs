/*
 * Generic base for where-clause grid views; the constraint ties TObserver to
 * IWhereClauseGridViewObserverBase, so bound and unbound views each get their own presenter type.
 */
namespace EvtaRix.NET.Base.JChem.Search.Query
{
    public interface IWhereClauseGridViewBase<TObserver> where TObserver: IWhereClauseGridViewObserverBase
    {
        TObserver Presenter { get; set; }

        void Initialize();
    }
}
