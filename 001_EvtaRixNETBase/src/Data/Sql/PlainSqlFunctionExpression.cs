/*
 * Wraps a fixed SQL fragment, such as the COUNT(*) that SelectStatement adds, as a select
 * expression that can carry an alias.
 */
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Sql
{
    public class PlainSqlFunctionExpression : ISelectSqlExpression
    {
        private readonly string sql;

        public PlainSqlFunctionExpression(string sql)
        {
            this.sql = sql;
        }

        public string Alias
        {
            get;
            set;
        }

        /// <summary>
        /// With no alias the fragment is returned as it is. With the alias N, "COUNT(*)" becomes
        /// "COUNT(*) AS N".
        /// </summary>
        public string Build()
        {
            if (string.IsNullOrEmpty(Alias))
            {
                return sql;
            }
            
            return string.Format("{0} AS {1}", sql, Alias);
        }

        public bool IsValid()
        {
            return ! string.IsNullOrEmpty(sql);
        }
    }
}
