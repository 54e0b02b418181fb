namespace EvtaRix.NET.Base.Data.Oracle.Schema
{
    using EvtaRix.NET.Base.Data.Schema;

    /// <summary>
    /// Marks the OracleTable kind, so callers can single it out.
    /// </summary>
    public interface IOracleTable : ITable
    {
    }
}
