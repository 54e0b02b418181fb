namespace EvtaRix.JChemExcel.Base.Settings
{
	/// <summary>
	/// Texts the settings editors show.
	/// </summary>
	internal static class SettingsStrings
	{
		public const string Visibility_Hidden = "Hidden";
	}
}
