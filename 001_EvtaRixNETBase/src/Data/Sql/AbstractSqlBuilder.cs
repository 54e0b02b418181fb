using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Sql
{
    public abstract class AbstractSqlBuilder : ISqlBuilder
    {
        protected AbstractSqlBuilder()
        {
        }

        public virtual string GetColumnName(string columnName)
        {
            return columnName;
        }

        public virtual string GetColumnNameInWhereClause(string columnName)
        {
            return columnName;
        }
    }
}
