/*
 * Delegate type for node-check handlers that take a sender and TreeNodeCheckEventArgs.
 */
namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    public delegate void TreeNodeCheckDelegate(object sender, TreeNodeCheckEventArgs e);
}
