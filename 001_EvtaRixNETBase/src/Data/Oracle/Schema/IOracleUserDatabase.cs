namespace EvtaRix.NET.Base.Data.Oracle.Schema
{
    using EvtaRix.NET.Base.Data.Schema;

    /// <summary>
    /// Marks the OracleUserDatabase kind, so callers can single it out.
    /// </summary>
    public interface IOracleUserDatabase : IUserDatabase
    {
    }
}
