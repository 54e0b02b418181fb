namespace EvtaRix.JChemExcel.Base.Excel
{
	/// <summary>
	/// Contains information about a cell's value and/or formula.
	/// </summary>
	public class CellRangeInfo
	{
		
		#region Constructors
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public CellRangeInfo()
		{
			this.Value = new object();
			this.Formula = string.Empty;
			this.JCFunction = new JCFunction();
			this.IsHidden = false;
		}
		
		#endregion
		
		
		#region Public properties
		
		object value;
		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		public object Value
		{
			get { return value; }
			set { this.value = value; }
		}
		
		string formula;
		/// <summary>
		/// Gets or sets the formula.
		/// </summary>
		public string Formula
		{
			get { return formula; }
			set { formula = value; }
		}
		
		JCFunction jcFunction;
		/// <summary>
		/// Gets or sets the JChem function of the cell.
		/// </summary>
		public JCFunction JCFunction
		{
			get { return jcFunction; }
			set { jcFunction = value; }
		}
		
		bool isHidden;
		/// <summary>
		/// Gets or sets a value indicates whether the cell has to be drawn and can be set by the client.
		/// </summary>
		public bool IsHidden
		{
			get { return isHidden; }
			set { isHidden = value; }
		}	
		
		#endregion
	}
}
