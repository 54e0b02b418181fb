namespace EvtaRix.JChemExcel.Base.Excel
{
	/// <summary>
	/// Contains information about a cell index and it's value.
	/// </summary>
	public class CellIndexValue : CellIndex
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public CellIndexValue(int columnIndex, int rowIndex)
			: base(columnIndex, rowIndex)
		{
		}
		
		object value;
		/// <summary>
		/// Gets or sets the value of the cell.
		/// </summary>
		public object Value
		{
			get { return value; }
			set { this.value = value; }
		}
	}
}
