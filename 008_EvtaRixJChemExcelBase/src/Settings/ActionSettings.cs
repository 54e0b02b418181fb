namespace EvtaRix.JChemExcel.Base.Settings
{
	using EvtaRix.JChemExcel.Base.Settings.Actions;

	/// <summary>
	/// ActionSettings contains the settings of the actions.
	/// </summary>
	public class ActionSettings
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ActionSettings ()
		{
			this.AddEditStructureActionSettings = new AddEditStructureActionSettings();
			this.ConvertByKeysFromDatabaseToStructureActionSettings = new ConvertByKeysFromDatabaseToStructureActionSettings();
			this.ConvertFromStructureActionSettings = new ConvertFromStructureActionSettings();
			this.ConvertToStructureActionSettings = new ConvertToStructureActionSettings();
			this.ExportFileActionSettings = new ExportFileActionSettings();
			this.ImportFileActionSettings = new ImportFileActionSettings();
			this.ImportFromDatabaseActionSettings = new ImportFromDatabaseActionSettings();
		}

		/// <summary>
		/// Gets or sets AddEditStructureActionSettings
		/// </summary>
		public AddEditStructureActionSettings AddEditStructureActionSettings { get; set; }

		/// <summary>
		/// Gets or sets ConvertByKeysFromDatabaseToStructureActionSettings
		/// </summary>
		public ConvertByKeysFromDatabaseToStructureActionSettings ConvertByKeysFromDatabaseToStructureActionSettings { get; set; }

		/// <summary>
		/// Gets or sets ConvertFromStructureActionSettings
		/// </summary>
		public ConvertFromStructureActionSettings ConvertFromStructureActionSettings { get; set; }

		/// <summary>
		/// Gets or sets ConvertToStructureActionSettings
		/// </summary>
		public ConvertToStructureActionSettings ConvertToStructureActionSettings { get; set; }

		/// <summary>
		/// Gets or sets ExportFileActionSettings
		/// </summary>
		public ExportFileActionSettings ExportFileActionSettings { get; set; }

		/// <summary>
		/// Gets or sets ImportFileActionSettings
		/// </summary>
		public ImportFileActionSettings ImportFileActionSettings { get; set; }

		/// <summary>
		/// Gets or sets ImportFromDatabaseActionSettings
		/// </summary>
		public ImportFromDatabaseActionSettings ImportFromDatabaseActionSettings { get; set; }
	}
}
