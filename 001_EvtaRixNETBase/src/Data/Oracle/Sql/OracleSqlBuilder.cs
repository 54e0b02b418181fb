using System;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Data.Oracle;
using EvtaRix.NET.Base.Data.Sql;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Oracle.Sql
{
	public class OracleSqlBuilder : AbstractSqlBuilder
	{
		public OracleSqlBuilder() : base()
		{
		}

		/// <summary>
		/// Every column name is returned wrapped by EncloseInApostrophes; a dotted
		/// (qualified) name has each of its parts wrapped separately.
		/// </summary>
		public override string GetColumnName(string columnName) {
			if (columnName.Contains(".")) {
				return string.Join (".", Array.ConvertAll (columnName.Split ('.'), part => part.EncloseInApostrophes ()));
			}
			return columnName.EncloseInApostrophes ();
		}
	}
}
