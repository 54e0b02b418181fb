/*
 * An SQL expression that carries a settable function name.
 */
namespace EvtaRix.NET.Base.Data.Sql
{
    public interface ISqlFunction : ISqlExpression
    {
        string FunctionName { get; set; }
    }
}
