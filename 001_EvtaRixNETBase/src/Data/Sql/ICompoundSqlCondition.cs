/*
 * An SQL expression whose LogicalCondition is redeclared with new, hiding a base member of the
 * same name, plus a build method that leaves that connective out.
 */
namespace EvtaRix.NET.Base.Data.Sql
{
    public interface ICompoundSqlCondition : ISqlExpression
    {
        new LogicalCondition LogicalCondition { get; set; }

        string BuildWithoutCondition();
    }
}
