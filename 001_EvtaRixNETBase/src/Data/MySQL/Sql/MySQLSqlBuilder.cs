namespace EvtaRix.NET.Base.Data.MySQL.Sql
{
    using EvtaRix.NET.Base.Data.Sql;

    public class MySQLSqlBuilder : AbstractSqlBuilder
    {
        public MySQLSqlBuilder()
        {
        }
    }
}
