namespace EvtaRix.JChemExcel.Base.Settings
{
	/// <summary>
	/// The names of the structure editors that StructureEditorSettings.StructureEditor can hold.
	/// </summary>
	public static class StructureEditorEnum
	{
		public const string EvtaRix = "EvtaRix";
		public const string CustomEditorCOM = "CustomEditorCOM";
		public const string CustomEditorDotNet = "CustomEditorDotNet";
		public const string CustomEditorEXE = "CustomEditorEXE";
		public const string NOEDITOR = "NoEditor";
	}
}
