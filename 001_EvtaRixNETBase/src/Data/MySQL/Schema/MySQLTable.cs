/*
 * Models a MySQL table as a Table that hands its database and name to the base constructor and
 * uses its bare Name as full name.
 */
using System.Data.Common;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.MySQL.Schema
{
    public class MySQLTable : Table, IMySQLTable
    {
        public MySQLTable(IDatabase database, string name)
            : base(database, name)
        {
        }
        /// <summary>
        /// Returns Name alone, with no database or other prefix added.
        /// </summary>
        public override string FullName
        {
            get
            {
                return this.Name;
            }
        }
    }
}
