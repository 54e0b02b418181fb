/*
 * The two connectives for joining conditions; AND is 0 and so the default.
 */
namespace EvtaRix.NET.Base.Data.Sql
{
    public enum LogicalCondition
    {
        AND,
        OR
    }
}
