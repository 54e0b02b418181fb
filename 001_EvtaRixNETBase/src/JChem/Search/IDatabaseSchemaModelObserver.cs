/*
 * Notification that the connections have been reset.
 */
namespace EvtaRix.NET.Base.JChem.Search
{
    public interface IDatabaseSchemaModelObserver
    {
        void ConnectionsReset();
    }
}
