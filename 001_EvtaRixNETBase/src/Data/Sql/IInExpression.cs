/*
 * An SQL expression that also exposes a read-only ColumnName.
 */
namespace EvtaRix.NET.Base.Data.Sql
{
    public interface IInExpression : ISqlExpression
    {
        string ColumnName { get; }
    }
}
