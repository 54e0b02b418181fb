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
		/// Every column name, dotted (qualified) or not, is returned wrapped by
		/// EncloseInApostrophes.
		/// </summary>
		public override string GetColumnName(string columnName) {
			if (columnName.Contains(".")) {
				return columnName.EncloseInApostrophes ();
			}
			return columnName.EncloseInApostrophes ();
		}
	}
}
