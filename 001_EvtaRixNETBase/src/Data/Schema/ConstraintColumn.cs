/*
 * Identifies one column of a constraint; Key joins constraint, table and column names with dots,
 * so PK_EMP, EMP and ID give PK_EMP.EMP.ID.
 */
namespace EvtaRix.NET.Base.Data.Schema
{
	public class ConstraintColumn : IConstraintColumn
	{
		#region IConstraintColumn Members

		public string Owner { get; set; }
		
		public string ContraintName { get; set; }

		public string TableName { get; set; }

		public string ColumnName { get; set; }

		public string Key
		{
			get { return string.Format("{0}.{1}.{2}", ContraintName, TableName, ColumnName); }
		}						
		#endregion
	}
}
