/*
 * An SQL condition with a settable display name for its operator.
 */
namespace EvtaRix.NET.Base.Data.Sql
{
    public interface ILikeSqlCondition : ISqlCondition
    {
        string OperatorDisplayName { get; set; }
    }
}
