namespace EvtaRix.NET.Base.Data.MySQL.Schema
{
    using EvtaRix.NET.Base.Data.Schema;

    /// <summary>
    /// Marks the MySQLSchemaProvider kind, so callers can single it out.
    /// </summary>
    public interface IMySQLSchemaProvider : ISchemaProvider
    {
    }
}
