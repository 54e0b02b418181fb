/*
 * Holds an SQL text, a CLOB parameter value and a custom data reader together as one ISqlCommand.
 */
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Sql;

namespace EvtaRix.NET.Base.Data
{
    public class CustomDataReaderSqlCommand : ISqlCommand
    {
        public string SqlText { get; set; }
        public string ClobParameter { get; set; }
        public ICustomDataReader CustomDataReader { get; set; }
    }
}
