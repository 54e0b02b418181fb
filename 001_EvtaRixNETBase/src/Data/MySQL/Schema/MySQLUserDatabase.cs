using System;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.MySQL.Schema
{
    [Serializable]
    public class MySQLUserDatabase : UserDatabase, IMySQLUserDatabase
    {
        public MySQLUserDatabase(IUser user)
            : base(user)
        {
        }
    }
}
