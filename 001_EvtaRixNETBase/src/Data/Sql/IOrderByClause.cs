/*
 * An SQL element that names the single column to order by.
 */
namespace EvtaRix.NET.Base.Data.Sql
{
    public interface IOrderByClause : ISqlElement
    {
        string ColumnName { get; set; }
    }
}
