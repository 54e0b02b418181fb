namespace EvtaRix.JChemExcel.Base.Settings
{
	/// <summary>Defines whether a structure cell contains a picture or an image
	/// (as a worksheet drawing).</summary>
	public enum StructureImageMode : byte
	{
		/// <summary>
		/// Insert places a picture, while Drawing keeps the structure as a worksheet drawing.
		/// </summary>
		Insert,
		Drawing
	}
}
