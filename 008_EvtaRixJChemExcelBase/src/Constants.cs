namespace EvtaRix.JChemExcel.Base
{
	/// <summary>
	/// Names the add-in shares: its folder under the application data folder and the element and
	/// attribute names of the settings file.
	/// </summary>
	public static class Constants
	{
		public const string EVTARIX_DIR = "EvtaRix";

		public static class EditorNameConstants
		{
			public const string MARVIN_SKETCH = "MarvinSketch";
			public const string PEROZA = "Peroza";
		}

		public static class TagConstants
		{
			public const string STRUCTURE_EDITOR_SETTINGS_EDITOR_NAME_MS_VALUE = Settings.StructureEditorEnum.EvtaRix;
			public const string STRUCTURE_EDITOR_SETTINGS_EDITOR_NAME_PEROZA_VALUE = "Peroza";
			public const string ACTION_SETTINGS_NODE = "ActionSettings";
			public const string ADD_EDIT_STRUCTURE_ACTION_SETTINGS_ALLOW_NO_STRUCTURE_NODE = "AddEditStructureActionSettingsAllowNoStructure";
			public const string ADD_EDIT_STRUCTURE_ACTION_SETTINGS_NODE = "AddEditStructureActionSettings";
			public const string ADVANCED_SETTINGS_DISABLE_STRUCTURE_DRAWING_WHEN_EXCEL_DIALOG_VISIBLE = "AdvancedSettingsDisableStructureDrawingWhenExcelDialogVisible";
			public const string ADVANCED_SETTINGS_NODE = "AdvancedSettings";
			public const string ADVANCED_SETTINGS_STRUCTURE_IMAGE_MODE_TAG = "AdvancedSettingsStructureImageMode";
			public const string CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_CONNECTION_NAME_NODE = "ConvertByKeysFromDatabaseToStructureActionSettingsConnectionName";
			public const string CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_KEY_COLUMN_NAME_NODE = "ConvertByKeysFromDatabaseToStructureActionSettingsKeyColumnName";
			public const string CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_MOLECULE_STRING_FORMAT_NODE = "ConvertByKeysFromDatabaseToStructureActionSettingsMoleculeStringFormat";
			public const string CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_NODE = "ConvertByKeysFromDatabaseToStructureActionSettings";
			public const string CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_STRUCT_COLUMN_NAME_NODE = "ConvertByKeysFromDatabaseToStructureActionSettingsStructColumnName";
			public const string CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_TABLE_NAME_NODE = "ConvertByKeysFromDatabaseToStructureActionSettingsTableName";
			public const string CONVERT_FROM_STRUCTURE_ACTION_SETTINGS_NODE = "ConvertFromStructureActionSettings";
			public const string CONVERT_FROM_STRUCTURE_ACTION_SETTINGS_PLACEMENT_NODE = "ConvertFromStructureActionSettingsPlacement";
			public const string CONVERT_TO_STRUCTURE_ACTION_SETTINGS_DISPLAY_STATISTICS_NODE = "ConvertToStructureActionSettingsDisplayStatistics";
			public const string CONVERT_TO_STRUCTURE_ACTION_SETTINGS_NODE = "ConvertToStructureActionSettings";
			public const string CONVERT_TO_STRUCTURE_ACTION_SETTINGS_PLACEMENT_NODE = "ConvertToStructureActionSettingsPlacement";
			public const string CONVERT_TO_STRUCTURE_ACTION_SETTINGS_RESIZE_TO_DEFAULT_NODE = "ConvertToStructureActionSettingsResizeToDefault";
			public const string DATABASE_CONNECTION_SETTINGS_NODE = "DatabaseConnectionSettings";
			public const string DATABASE_CONNECTION_SETTINGS_ORACLE_PROVIDER_NAME_TAG = "DatabaseConnectionSettingsOracleProviderName";
			public const string EXPORT_TO_FILE_ACTION_SETTINGS_DEFAULT_EXPORT_FILE_FORMAT_NODE = "ExportToFileActionSettingsDefaultExportFileFormat";
			public const string EXPORT_TO_FILE_ACTION_SETTINGS_FORMAT_EXPORT_VALUES_NODE = "ExportToFileActionSettingsFormatExportValues";
			public const string EXPORT_TO_FILE_ACTION_SETTINGS_NODE = "ExportToFileActionSettings";
			public const string EXPORT_TO_FILE_ACTION_SETTINGS_TEXT_ENCODING_NODE = "ExportToFileActionSettingsTextEncoding";
			public const string FONT_BOLD_ATTRIBUTE = "FontBold";
			public const string FONT_ITALIC_ATTRIBUTE = "FontItalic";
			public const string FONT_NAME_ATTRIBUTE = "FontName";
			public const string FONT_NODE = "Font";
			public const string FONT_SIZE_ATTRIBUTE = "FontSize";
			public const string FONT_STRIKEOUT_ATTRIBUTE = "FontStrikeout";
			public const string FONT_UNDERLINE_ATTRIBUTE = "FontUnderline";
			public const string FORMATTING_SETTINGS_DATA_DISPLAY_AUTOFIT_TAG = "FormattingSettingsDataDisplayAutofit";
			public const string FORMATTING_SETTINGS_DATA_DISPLAY_BACK_COLOR_TAG = "FormattingSettingsDataDisplayBackColor";
			public const string FORMATTING_SETTINGS_DATA_DISPLAY_FORE_COLOR_TAG = "FormattingSettingsDataDisplayForeColor";
			public const string FORMATTING_SETTINGS_DATA_DISPLAY_NODE = "FormattingSettingsDataDisplay";
			public const string FORMATTING_SETTINGS_HEADER_DISPLAY_NODE = "FormattingSettingsHeaderDisplay";
			public const string FORMATTING_SETTINGS_NODE = "FormattingSettings";
			public const string FORMATTING_SETTINGS_STRUCTURE_SIZE_HEIGHT_TAG = "FormattingSettingsStructureSizeHeight";
			public const string FORMATTING_SETTINGS_STRUCTURE_SIZE_WIDTH_TAG = "FormattingSettingsStructureSizeWidth";
			public const string FUNCTION_SETTINGS_JC_STANDARDIZE_STRUCTURE_FOLDER_LOCATION_NODE = "FunctionSettingsJcStandardizeStructureFolderLocation";
			public const string FUNCTION_SETTINGS_JC_STANDARDIZE_STRUCTURE_NODE = "FunctionSettingsJcStandardizeStructure";
			public const string FUNCTION_SETTINGS_NODE = "FunctionSettings";
			public const string IMAGE_CONVERSION_SETTINGS_KEEP_LINKS_TAG = "ImageConversionSettingsKeepLinks";
			public const string IMAGE_CONVERSION_SETTINGS_NODE = "ImageConversionSettings";
			public const string IMPORT_FROM_FILE_ACTION_SETTINGS_NODE = "ImportFromFileActionSettings";
			public const string IMPORT_FROM_FILE_ACTION_SETTINGS_RENAME_WORKSHEET_TO_FILE_NAME_NODE = "ImportFromFileActionSettingsRenameWorksheetToFileName";
			public const string IMPORT_FROM_FILE_ACTION_SETTINGS_TEXT_ENCODING_NODE = "ImportFromFileActionSettingsTextEncoding";
			public const string IMPORT_FROM_FILE_ACTION_SETTINGS_TREAT_DATE_AND_CURRENCY_AS_TEXT_NODE = "ImportFromFileActionSettingsTreatDateAndCurrencyAsText";
			public const string LICENSING_SETTINGS_LICENSE_FILE_PATH_TAG = "LicensingSettingsLicenseFilePath";
			public const string LICENSING_SETTINGS_NODE = "LicensingSettings";
			public const string PRINTING_SETTINGS_DEFAULT_PRINTING_MODE_TAG = "PrintingSettingsDefaultPrintingMode";
			public const string PRINTING_SETTINGS_DISPLAY_MOLECULES_ON_BACKSTAGE_VIEW_TAG = "PrintingSettingsDisplayMoleculesOnBackstageView";
			public const string PRINTING_SETTINGS_NODE = "PrintingSettings";
			public const string SETTINGS_FILE_CULTURE_NAME = "en-US";
			public const string SETTINGS_FILE_DEFAULT_DATABASE_FIELD_FILTER_TAG = "DefaultDatabaseFieldFilter";
			public const string SETTINGS_FILE_DEFAULT_FILE_FIELD_FILTER_TAG = "DefaultFileFieldFilter";
			public const string SETTINGS_FILE_DO_2D_CLEAN_DURING_STRING_CONVERSION = "Do2dCleanDuringStringConversion";
			public const string SETTINGS_FILE_ID_IMPORT_MODE_TAG = "IdImportMode";
			public const string SETTINGS_FILE_LAST_OPEN_DIRECTORY_TAG = "LastOpenDirectory";
			public const string SETTINGS_FILE_LAST_SAVE_DIRECTORY_TAG = "LastSaveDirectory";
			public const string SETTINGS_FILE_LOGGING_LEVEL_TAG = "LoggingLevel";
			public const string SETTINGS_FILE_ROOT_TAG = "JChemExcelSettings";
			public const string SETTINGS_FILE_SHOW_ONLY_FAVOURITES_TAG = "ShowOnlyFavourites";
			public const string SETTINGS_FILE_SHOW_SPASH_SCREEN = "ShowSpashScreen";
			public const string SETTINGS_FILE_USE_CONDITIONAL_FORMATTING = "UseConditionalFormatting";
			public const string STRUCTURE_DRAWING_SETTINGS_NODE = "StructureDrawingSettings";
			public const string STRUCTURE_EDITOR_SETTINGS_EDITOR_NAME_TAG = "StructureEditorSettingsEditorName";
			public const string STRUCTURE_EDITOR_SETTINGS_NODE = "StructureEditorSettings";
			public const string STRUCTURE_EDITOR_SETTINGS_PROGID_TAG = "StructureEditorSettingsProgid";
			public const string STRUCTURE_SHEET_SETTINGS_DEFAULT_STRUCTURE_SHEET_TYPE_TAG = "StructureSheetSettingsDefaultStructureSheetType";
			public const string STRUCTURE_SHEET_SETTINGS_NODE = "StructureSheetSettings";
		}
	}
}
