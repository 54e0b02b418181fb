/*
 * An SQL expression that can carry an alias in a select list.
 */
namespace EvtaRix.NET.Base.Data.Sql
{
    public interface ISelectSqlExpression : ISqlExpression
    {
        string Alias { get; set; }
    }
}
