/*
 * A WHERE clause that gathers expressions, with or without an explicit LogicalCondition, and
 * exposes them through Conditions.
 */
namespace EvtaRix.NET.Base.Data.Sql
{
    public interface IWhereClause : ISqlElement
    {
        void AddExpression(ISqlExpression expression);
        void AddExpression(LogicalCondition logicalCondition, ISqlExpression expression);

        CompoundSqlConditions Conditions { get; }
	}
}
