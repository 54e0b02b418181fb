namespace EvtaRix.NET.Base.Data.MySQL.Schema
{
    using EvtaRix.NET.Base.Data.Schema;

    /// <summary>
    /// Marks the MySQLColumn kind, so callers can single it out.
    /// </summary>
    public interface IMySQLColumn : IColumn
    {
    }
}
