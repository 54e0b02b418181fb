namespace EvtaRix.JChemExcel.Base.Excel
{
	/// <summary>
	/// Contains information about a cell index.
	/// </summary>
	public class CellIndex
	{
		#region Constructors
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public CellIndex(int columnIndex, int rowIndex)
		{
			this.ColumnIndex = columnIndex;
			this.RowIndex = rowIndex;
		}
		
		#endregion
		
		
		#region Public properties
		
		int columnIndex;
		/// <summary>
		/// Gets or sets the column index.
		/// </summary>
		public int ColumnIndex
		{
			get { return columnIndex; }
			set { columnIndex = value; }
		}
		
		int rowIndex;
		/// <summary>
		/// Gets or sets the row index.
		/// </summary>
		public int RowIndex
		{
			get { return rowIndex; }
			set { rowIndex = value; }
		}
		
		#endregion
	}
}
