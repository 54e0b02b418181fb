/*
 * Turns a column name into its text form, with separate methods for select lists and for WHERE
 * clauses.
 */
namespace EvtaRix.NET.Base.Data.Sql
{
    public interface ISqlBuilder
    {
        string GetColumnName(string columnName);
        string GetColumnNameInWhereClause(string columnName);
    }
}
