/*
 * Describes one column of an index: a back-reference to its IIndex, the index and table names as
 * plain strings, the column name and a read-only Key.
 */
namespace EvtaRix.NET.Base.Data.Schema
{
    public interface IIndexColumn
    {
        IIndex Index { get; set; }
        string IndexOwner { get; set; }
        string IndexName { get; set; }
        string TableOwner { get; set; }
        string TableName { get; set; }
        string ColumnName { get; set; }

        string Key { get; }
    }
}
