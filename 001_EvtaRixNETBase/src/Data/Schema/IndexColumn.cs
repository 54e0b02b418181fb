/*
 * Links one column to an index; Key joins only index name and column name, so IX_EMP_NAME and NAME
 * give IX_EMP_NAME.NAME, with owner and table left out.
 */
using System;
using EvtaRix.NET.Base.Data;

namespace EvtaRix.NET.Base.Data.Schema
{
	public class IndexColumn : IIndexColumn
	{		
		#region IIndexColumn Members

		public IIndex Index { get; set; }

		public string IndexOwner { get; set; }

		public string IndexName { get; set; }

		public string TableOwner { get; set; }

		public string TableName { get; set; }

		public string ColumnName { get; set; }

		public string Key
		{
			get { return string.Format("{0}.{1}", IndexName, ColumnName); }
		}
		#endregion
	}
}
