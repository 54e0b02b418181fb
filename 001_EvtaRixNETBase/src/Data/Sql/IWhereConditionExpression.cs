namespace EvtaRix.NET.Base.Data.Sql
{
    /// <summary>
    /// A single column condition of a where clause.
    /// </summary>
    public interface IWhereConditionExpression : ISqlCondition
    {
    }
}
