namespace EvtaRix.NET.Base.Data.Sql
{
    /// <summary>
    /// A SQL element that can stand in a where clause.
    /// </summary>
    public interface ISqlExpression : ISqlElement
    {
    }
}
