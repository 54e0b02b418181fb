/*
 * A select expression that names a column and its table; the alias comes from
 * ISelectSqlExpression.
 */
namespace EvtaRix.NET.Base.Data.Sql
{
    public interface ISelectColumn : ISelectSqlExpression
    {
        string ColumnName { get; set; }
        string TableName { get; set; }
    }
}
