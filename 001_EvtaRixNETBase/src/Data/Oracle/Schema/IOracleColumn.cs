namespace EvtaRix.NET.Base.Data.Oracle.Schema
{
    using EvtaRix.NET.Base.Data.Schema;

    /// <summary>
    /// Marks the OracleColumn kind, so callers can single it out.
    /// </summary>
    public interface IOracleColumn : IColumn
    {
    }
}
