/*
 * Delegate type for handlers that receive a sender and DataBaseTableChangedEventArgs.
 */
namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    public delegate void DataBaseTableChangedDelegate(object sender, DataBaseTableChangedEventArgs e);
}
