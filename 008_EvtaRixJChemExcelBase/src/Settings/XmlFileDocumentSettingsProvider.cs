/*
 * Reads the add-in's settings from an XML string into a new JChemExcelSettings object, and writes
 * an IJChemExcelSettings object back out as indented XML text. Reading starts at the first element
 * that carries the settings root tag. SetSettingsFromXml fills the top-level values itself, then
 * hands each named child element to a private Set... method that copies that element's children
 * into the matching settings group. When a group's element is absent, that group keeps the values
 * the new settings object was constructed with. Writing runs the other way: CreateXmlFromSettings
 * builds the root, and the Add... methods append one element per group using the same tag and key
 * constants, so the reader finds every element the writer produced. Drawing values stored as
 * doubles go through GetFormatProvider on both sides, so their text does not depend on the
 * machine's culture.
 */
using EvtaRix.JChemExcel.Base.Services;
using System.Drawing;
using System;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.JChemExcel.Base.Settings.Actions;
using EvtaRix.JChemExcel.Base.Settings.Functions;
using static EvtaRix.JChemExcel.Base.Constants;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Chemistry.Rendering;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Helper;
using System.Xml;
using System.IO;
using System.Globalization;

namespace EvtaRix.JChemExcel.Base.Settings
{
    /// <summary>
    /// Class for reading and writing settings from/into XML file
    /// </summary>
    public class XmlFileDocumentSettingsProvider : AbstractXmlFileSettingsProvider
    {
        #region Constructors

        /// <summary>
        /// Settings provider with xml file
        /// </summary>
        /// <param name="fileProvider">File provider is injected here</param>
        public XmlFileDocumentSettingsProvider(IFileSystemProvider fileProvider, IJChemExcelExceptionHandler exceptionHandler) : base(fileProvider, exceptionHandler)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method for parsing xml string into settings
        /// </summary>
        /// <param name="xml">Content of an XML string</param>
        public override void SetSettingsFromXml(string xml)
        {
            // LoadXml throws XmlException on malformed text. Because this happens before the
            // settings field is reassigned two lines below, a failed parse leaves the previously
            // loaded settings in place and the exception reaches the caller.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            // The inherited settings field is replaced by a fresh object on every call. Its
            // constructed property values act as the fallbacks for the GetValue calls below, which
            // pass each property's current value as the default.
            settings = new JChemExcelSettings();
            // GetElementsByTagName searches the whole document rather than only the top level, and
            // only the first matching element is used as the source of every value read below.
            XmlNode settingsNode = doc.GetElementsByTagName(TagConstants.SETTINGS_FILE_ROOT_TAG)[0];
            // The fallback comes from a separately created default settings object rather than
            // from the new instance's own LoggingLevel, so a missing or unreadable logging level
            // follows CreateDefaultSettings.
            settings.LoggingLevel = settingsNode.GetEnum(TagConstants.SETTINGS_FILE_LOGGING_LEVEL_TAG, JChemExcelSettings.CreateDefaultSettings().LoggingLevel);
            settings.LastOpenDirectory = settingsNode.GetString(TagConstants.SETTINGS_FILE_LAST_OPEN_DIRECTORY_TAG);
            settings.LastSaveDirectory = settingsNode.GetString(TagConstants.SETTINGS_FILE_LAST_SAVE_DIRECTORY_TAG);
            // The ?? turns a null result into an empty string, so both field filters are non-null
            // after loading even when their elements are missing from the file.
            settings.DefaultDataBaseFieldFilter = settingsNode.GetString(TagConstants.SETTINGS_FILE_DEFAULT_DATABASE_FIELD_FILTER_TAG) ?? string.Empty;
            settings.DefaultFileFieldFilter = settingsNode.GetString(TagConstants.SETTINGS_FILE_DEFAULT_FILE_FIELD_FILTER_TAG) ?? string.Empty;
            // This resolves to the ImportIDMappingMode overload of GetValue, which swallows parse
            // failures. An absent or unrecognised mode therefore leaves the constructor's value
            // instead of aborting the load.
            settings.IdImportMode = GetValue(settingsNode, TagConstants.SETTINGS_FILE_ID_IMPORT_MODE_TAG, settings.IdImportMode);
            // These four flags use the bool overload of GetValue. Any text bool.TryParse rejects,
            // such as "yes" or an empty element, keeps the value from the new settings object.
            settings.ShowOnlyFavourites = GetValue(settingsNode, TagConstants.SETTINGS_FILE_SHOW_ONLY_FAVOURITES_TAG, settings.ShowOnlyFavourites);
            settings.UseConditionalFormatting = GetValue(settingsNode, TagConstants.SETTINGS_FILE_USE_CONDITIONAL_FORMATTING, settings.UseConditionalFormatting);
            settings.ShowSplashScreen = GetValue(settingsNode, TagConstants.SETTINGS_FILE_SHOW_SPASH_SCREEN, settings.ShowSplashScreen);
            settings.Do2DCleanDuringStringConversion = GetValue(settingsNode, TagConstants.SETTINGS_FILE_DO_2D_CLEAN_DURING_STRING_CONVERSION, settings.Do2DCleanDuringStringConversion);
            // The XmlNode string indexer yields the first child element with that name, or null.
            // Every section reader below returns early on null, so a file without a given section
            // still loads and that group keeps its constructed values.
            SetLicensingSettings(settings.LicensingSettings, settingsNode[TagConstants.LICENSING_SETTINGS_NODE]);
            // Header and data ranges share one reader because AddRangeSettingsToNode writes both
            // with identical inner tag names. Only the outer element name tells them apart.
            SetRangeSettings(settings.FormattingSettings.HeaderDisplaySettings, settingsNode[TagConstants.FORMATTING_SETTINGS_HEADER_DISPLAY_NODE]);
            SetRangeSettings(settings.FormattingSettings.DataDisplaySettings, settingsNode[TagConstants.FORMATTING_SETTINGS_DATA_DISPLAY_NODE]);
            SetDatabaseConnectionSettings(settings.DatabaseConnectionSettings, settingsNode[TagConstants.DATABASE_CONNECTION_SETTINGS_NODE]);
            SetStructureEditorSettings(settings.StructureEditorSettings, settingsNode[TagConstants.STRUCTURE_EDITOR_SETTINGS_NODE]);
            SetStructureSheetSettings(settings.StructureSheetSettings, settingsNode[TagConstants.STRUCTURE_SHEET_SETTINGS_NODE]);
            // Only DefaultStructureSize is read from this section. The header and data range
            // values live in their own top-level elements, read just above.
            SetFormattingSettings(settings.FormattingSettings, settingsNode[TagConstants.FORMATTING_SETTINGS_NODE]);
            SetPrintingSettings(settings.Printing, settingsNode[TagConstants.PRINTING_SETTINGS_NODE]);
            SetImageConversionSettings(settings.ImageConversion, settingsNode[TagConstants.IMAGE_CONVERSION_SETTINGS_NODE]);
            SetStructureDrawingSettings(settings.StructureDrawingSettings, settingsNode[TagConstants.STRUCTURE_DRAWING_SETTINGS_NODE]);
            SetActionSettings(settings.ActionSettings, settingsNode[TagConstants.ACTION_SETTINGS_NODE]);
            SetFunctionSettings(settings.FunctionSettings, settingsNode[TagConstants.FUNCTION_SETTINGS_NODE]);
            // Unlike the other sections, the advanced reader is given the root node plus a second
            // default settings instance. It looks up its own element, and when that element is
            // absent it must restore a default explicitly.
            SetAdvancedSettings(settings, JChemExcelSettings.CreateDefaultSettings(), settingsNode);
        }

        /// <summary>
        /// Copies only the license file path. A missing licensing element leaves LicensingSettings
        /// exactly as constructed.
        /// </summary>
        private void SetLicensingSettings(LicensingSettings licensingSettings, XmlNode node)
        {
            if (node == null)
            {
                return;
            }
            licensingSettings.LicenseFilePath = node.GetString(TagConstants.LICENSING_SETTINGS_LICENSE_FILE_PATH_TAG );

        }

        /// <summary>
        /// Fills one cell range's autofit flag, colours and optional font. When HexToColor yields
        /// no value for a colour, the background becomes white and the text black, so both colours
        /// are always assigned whenever the element exists.
        /// </summary>
        private void SetRangeSettings(RangeSettings rangeSettings, XmlNode node)
        {
            Color? backColor = null;
            Color? foreColor=null;
            if (node == null)
            {
                return;
            }
            // The DATA_DISPLAY tag names here are used for the header range as well. They match
            // what AddRangeSettingsToNode writes for either range, so renaming them must happen on
            // both sides.
            rangeSettings.Autofit = node.GetBoolean(TagConstants.FORMATTING_SETTINGS_DATA_DISPLAY_AUTOFIT_TAG);
            backColor= ColorHelper.HexToColor(node.GetString(TagConstants.FORMATTING_SETTINGS_DATA_DISPLAY_BACK_COLOR_TAG));
            foreColor = ColorHelper.HexToColor(node.GetString(TagConstants.FORMATTING_SETTINGS_DATA_DISPLAY_FORE_COLOR_TAG));
            if (backColor.HasValue)
            {
                rangeSettings.BackColor = backColor.Value;
            }
            else
            {
                rangeSettings.BackColor = Color.White;
            }
            if (foreColor.HasValue)
            {
                rangeSettings.ForeColor = foreColor.Value;
            }
            else
            {
                rangeSettings.ForeColor = Color.Black;
            }
            
            // The font is rebuilt only when a font element is present; otherwise the range keeps
            // its constructed Font. The current font's size is passed as the fallback for a font
            // element that has no size attribute.
            if (node[TagConstants.FONT_NODE] != null)
            {
                rangeSettings.Font = CreateFont(node[TagConstants.FONT_NODE], rangeSettings.Font.Size);
            }
        }

        /// <summary>
        /// Reads only the default structure size. Each dimension falls back on its own: with a
        /// current size of 150×100 and a file that gives width 200 but no height, the result is
        /// 200×100.
        /// </summary>
        private void SetFormattingSettings(FormattingSettings formattingSettings, XmlNode node)
        {
            int? height;
            int? width;

            if (node == null)
            {
                return;
            }
            height = node.GetNullableInt32(TagConstants.FORMATTING_SETTINGS_STRUCTURE_SIZE_HEIGHT_TAG);
            width = node.GetNullableInt32(TagConstants.FORMATTING_SETTINGS_STRUCTURE_SIZE_WIDTH_TAG);
            // Size is a struct returned by value, so a whole new Size is assigned rather than
            // changing Width or Height on the property's copy.
            formattingSettings.DefaultStructureSize = new Size(width ?? formattingSettings.DefaultStructureSize.Width, height ?? formattingSettings.DefaultStructureSize.Height);
        }

        /// <summary>
        /// Reads through the IDatabaseConnectionSettings interface and sets only the Oracle
        /// provider name, which may be whatever GetString returns, including no value.
        /// </summary>
        private void SetDatabaseConnectionSettings(IDatabaseConnectionSettings databaseConnectionSettings, XmlNode node)
        {
            if (node == null)
            {
                return;
            }
            databaseConnectionSettings.OracleProviderName = node.GetString(TagConstants.DATABASE_CONNECTION_SETTINGS_ORACLE_PROVIDER_NAME_TAG);
        }

        /// <summary>
        /// Reads the structure editor's name and ProgId. The name is normalised against known
        /// editor names before it is stored.
        /// </summary>
        private void SetStructureEditorSettings(StructureEditorSettings structureEditorSettings, XmlNode node)
        {
            string editor;

            if (node == null)
            {
                return;
            }
            editor = node.GetString(TagConstants.STRUCTURE_EDITOR_SETTINGS_EDITOR_NAME_TAG);
            // A name equal to one of the two editor name constants, ignoring case and culture, is
            // replaced by the corresponding tag value constant. Any other text, including a
            // missing name, is stored exactly as read.
            if (string.Equals(EditorNameConstants.MARVIN_SKETCH, editor, StringComparison.InvariantCultureIgnoreCase))
            {
                editor = TagConstants.STRUCTURE_EDITOR_SETTINGS_EDITOR_NAME_MS_VALUE;
            }
            if (string.Equals(EditorNameConstants.PEROZA, editor, StringComparison.InvariantCultureIgnoreCase))
            {
                editor = TagConstants.STRUCTURE_EDITOR_SETTINGS_EDITOR_NAME_PEROZA_VALUE;
            }
            structureEditorSettings.StructureEditor = editor;
            // Any exception while reading the ProgId is swallowed. In that case ProgId keeps its
            // earlier value, while the editor name assigned just above stays in effect.
            try
            {
                string progid = node.GetString(TagConstants.STRUCTURE_EDITOR_SETTINGS_PROGID_TAG);
                structureEditorSettings.ProgId = progid;
            }
            catch { }

        }

        /// <summary>
        /// Reads the default structure sheet type, with Normal passed as the fallback to GetEnum. A
        /// missing section leaves the constructed value.
        /// </summary>
        private void SetStructureSheetSettings(StructureSheetSettings structureSheetSettings, XmlNode node)
        {
            StructureSheetType sheetType;

            if (node == null)
            {
                return;
            }
            // Normal is the fallback handed to GetEnum. Whatever GetEnum returns, whether the
            // parsed member or that fallback, is stored on the next line.
            sheetType = node.GetEnum<StructureSheetType>(TagConstants.STRUCTURE_SHEET_SETTINGS_DEFAULT_STRUCTURE_SHEET_TYPE_TAG, StructureSheetType.Normal);
            structureSheetSettings.DefaultStructureSheetType = sheetType;
        }

        /// <summary>
        /// Reads whether molecules are shown on the backstage view and the default printing mode,
        /// with Workbook as the mode fallback passed to GetEnum.
        /// </summary>
        private void SetPrintingSettings(PrintingSettings printingSettings, XmlNode node)
        {
            bool displayMoleculesOnBackStageView;
            PrintingMode printMode;

            if (node == null)
            {
                return;
            }
            displayMoleculesOnBackStageView = node.GetBoolean(TagConstants.PRINTING_SETTINGS_DISPLAY_MOLECULES_ON_BACKSTAGE_VIEW_TAG);
            printingSettings.DisplayMoleculesOnBackStageView = displayMoleculesOnBackStageView;
            printMode = node.GetEnum< PrintingMode>(TagConstants.PRINTING_SETTINGS_DEFAULT_PRINTING_MODE_TAG,PrintingMode.Workbook);
            printingSettings.DefaultPrintingMode = printMode;
        }

        /// <summary>
        /// Reads the single flag that decides whether structure links are kept during image
        /// conversion.
        /// </summary>
        private void SetImageConversionSettings(ImageConversionSettings imageConversionSettings, XmlNode node)
        {
            bool keepLinks;

            if (node == null)
            {
                return;
            }
            keepLinks = node.GetBoolean(TagConstants.IMAGE_CONVERSION_SETTINGS_KEEP_LINKS_TAG);
            imageConversionSettings.KeepStructureLinksForImageConversion = keepLinks;
        }

        /// <summary>
        /// Copies all 26 drawing options from child elements named by StructureDrawingSettings' own
        /// key constants rather than TagConstants. AddStructureDrawingSettingsToNode writes the
        /// same keys, so a change to a key affects both reading and writing.
        /// </summary>
        private void SetStructureDrawingSettings(StructureDrawingSettings structureDrawingSettings, XmlNode node)
        {
            if (node == null)
            {
                return;
            }
            structureDrawingSettings.Noatsym = node.GetBoolean(StructureDrawingSettings.NOATSYM_KEY);
            // NoStructureText passes its current value to GetStringOrDefaultIfEmpty as a fallback.
            // The other string options here are overwritten with whatever GetString returns.
            structureDrawingSettings.NoStructureText = node.GetStringOrDefaultIfEmpty(StructureDrawingSettings.NOSTRUCTURETEXT_KEY, structureDrawingSettings.NoStructureText);
            structureDrawingSettings.RenderingStyle = node.GetString(StructureDrawingSettings.RENDERINGSTYLE_KEY);
            structureDrawingSettings.ColorScheme = node.GetString(StructureDrawingSettings.COLORSCHEME_KEY);
            structureDrawingSettings.ExplicitHydrogens = node.GetBoolean(StructureDrawingSettings.EXPLICITHYDROGENS_KEY);
            structureDrawingSettings.ImplicitHydrogens = node.GetString(StructureDrawingSettings.IMPLICITHYDROGENS_KEY);
            structureDrawingSettings.AtomNumbers = node.GetBoolean(StructureDrawingSettings.ATOMNUMBERS_KEY);
            structureDrawingSettings.AtomMapping = node.GetBoolean(StructureDrawingSettings.ATOMMAPPING_KEY);
            structureDrawingSettings.LonePairs = node.GetBoolean(StructureDrawingSettings.LONEPAIRS_KEY);
            structureDrawingSettings.RGroups = node.GetBoolean(StructureDrawingSettings.R_GROUPS_KEY);
            structureDrawingSettings.GraphInvariants = node.GetBoolean(StructureDrawingSettings.GRAPH_INVARIANTS_KEY);
            structureDrawingSettings.BondLengths = node.GetBoolean(StructureDrawingSettings.BOND_LENGTHS_KEY);
            structureDrawingSettings.RSLabels = node.GetString(StructureDrawingSettings.RS_LABELS_KEY);
            structureDrawingSettings.EZLabels = node.GetBoolean(StructureDrawingSettings.EZ_LABELS_KEY);
            structureDrawingSettings.AbsoluteLabels = node.GetBoolean(StructureDrawingSettings.ABSOLUTE_LABELS_KEY);
            structureDrawingSettings.CarbonLabels = node.GetString(StructureDrawingSettings.CARBON_LABELS_KEY);
            // Doubles are parsed with the settings-file culture's number format, the same provider
            // the writer uses. A decimal separator written on one machine therefore reads back on
            // a machine with a different current culture.
            structureDrawingSettings.AtomLabelSize = node.GetDouble(StructureDrawingSettings.ATOM_LABEL_SIZE_KEY, numberFormat: GetFormatProvider());
            structureDrawingSettings.DoubleBondWidth = node.GetDouble(StructureDrawingSettings.DOUBLE_BOND_WIDTH_KEY, numberFormat: GetFormatProvider());
            structureDrawingSettings.WireThickness = node.GetDouble(StructureDrawingSettings.WIRE_THICKNESS_KEY, numberFormat: GetFormatProvider());
            structureDrawingSettings.StickThickness = node.GetDouble(StructureDrawingSettings.STICK_THICKNESS_KEY, numberFormat: GetFormatProvider());
            structureDrawingSettings.BallRadius = node.GetDouble(StructureDrawingSettings.BALL_RADIUS_KEY, numberFormat: GetFormatProvider());
            structureDrawingSettings.DownWedgeOrientationPoints = node.GetString(StructureDrawingSettings.DOWN_WEDGE_ORIENTATION_POINTS_KEY);
            structureDrawingSettings.DrawAnyBondWith = node.GetString(StructureDrawingSettings.DRAW_ANY_BOND_WITH_KEY);
            structureDrawingSettings.AromaticBondsAsDiscreteDoubleBonds = node.GetBoolean(StructureDrawingSettings.AROMATIC_BONDS_AS_DISCRETE_DOUBLE_BONDS_KEY);
            structureDrawingSettings.ValenceErrors = node.GetBoolean(StructureDrawingSettings.VALENCE_ERRORS_KEY);
            // FixedScale goes through the same culture-fixed parse as the other doubles; it is the
            // last of the 26 values the writer emits for this section.
            structureDrawingSettings.FixedScale = node.GetDouble(StructureDrawingSettings.FIXED_SCALE_KEY, numberFormat: GetFormatProvider());
        }

        /// <summary>
        /// Dispatches to six group readers. Each one looks up its own child of the action element
        /// and skips when that child is missing, so an absent group does not affect the others.
        /// </summary>
        private void SetActionSettings(ActionSettings actionSettings, XmlNode node)
        {
            if (node == null)
            {
                return;
            }
            SetAddEditStructureActionSettings(actionSettings, node);
            SetConvertByKeysFromDatabaseToStructureActionSettings(actionSettings, node);
            SetConvertFromStructureActionSettings(actionSettings, node);
            SetConvertToStructureActionSettings(actionSettings, node);
            SetExportFileActionSettings(actionSettings, node);
            SetImportFileActionSettings(actionSettings, node);
        }

        /// <summary>
        /// Only the flag that allows adding or editing without a structure is stored for this
        /// action.
        /// </summary>
        private void SetAddEditStructureActionSettings(ActionSettings actionSettings, XmlNode node)
        {
            XmlNode setting;

            setting = node[TagConstants.ADD_EDIT_STRUCTURE_ACTION_SETTINGS_NODE];
            if (setting != null)
            {
                actionSettings.AddEditStructureActionSettings.AllowNoStructure = setting.GetBoolean(TagConstants.ADD_EDIT_STRUCTURE_ACTION_SETTINGS_ALLOW_NO_STRUCTURE_NODE);
            }
        }

        /// <summary>
        /// Reads the five strings the key-based database conversion uses: connection name, table
        /// name, key column, structure column and molecule string format. Each is assigned whatever
        /// GetString returns.
        /// </summary>
        private void SetConvertByKeysFromDatabaseToStructureActionSettings(ActionSettings actionSettings, XmlNode node)
        {
            XmlNode setting;

            setting = node[TagConstants.CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_NODE];
            if (setting != null)
            {
                actionSettings.ConvertByKeysFromDatabaseToStructureActionSettings.ConnectionName = setting.GetString(TagConstants.CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_CONNECTION_NAME_NODE);
                actionSettings.ConvertByKeysFromDatabaseToStructureActionSettings.TableName = setting.GetString(TagConstants.CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_TABLE_NAME_NODE);
                actionSettings.ConvertByKeysFromDatabaseToStructureActionSettings.KeyColumnName = setting.GetString(TagConstants.CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_KEY_COLUMN_NAME_NODE);
                actionSettings.ConvertByKeysFromDatabaseToStructureActionSettings.StructureColumnName = setting.GetString(TagConstants.CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_STRUCT_COLUMN_NAME_NODE);
                actionSettings.ConvertByKeysFromDatabaseToStructureActionSettings.MoleculeStringFormat = setting.GetString(TagConstants.CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_MOLECULE_STRING_FORMAT_NODE);
            }
        }

        /// <summary>
        /// Reads only the placement for converting from structures, with Replace as the fallback
        /// passed to GetEnum.
        /// </summary>
        private void SetConvertFromStructureActionSettings(ActionSettings actionSettings, XmlNode node)
        {
            XmlNode setting;

            setting = node[TagConstants.CONVERT_FROM_STRUCTURE_ACTION_SETTINGS_NODE];
            if (setting != null)
            {
                actionSettings.ConvertFromStructureActionSettings.Placement = setting.GetEnum<ConvertActionPlacement>(TagConstants.CONVERT_FROM_STRUCTURE_ACTION_SETTINGS_PLACEMENT_NODE, ConvertActionPlacement.Replace);
            }
        }

        /// <summary>
        /// Reads the statistics flag, the placement (fallback Replace) and the resize-to-default
        /// flag for converting to structures.
        /// </summary>
        private void SetConvertToStructureActionSettings(ActionSettings actionSettings, XmlNode node)
        {
            XmlNode setting;

            setting = node[TagConstants.CONVERT_TO_STRUCTURE_ACTION_SETTINGS_NODE];
            if (setting != null)
            {
                actionSettings.ConvertToStructureActionSettings.DisplayStatistics = setting.GetBoolean(TagConstants.CONVERT_TO_STRUCTURE_ACTION_SETTINGS_DISPLAY_STATISTICS_NODE);
                actionSettings.ConvertToStructureActionSettings.Placement = setting.GetEnum<ConvertActionPlacement>(TagConstants.CONVERT_TO_STRUCTURE_ACTION_SETTINGS_PLACEMENT_NODE, ConvertActionPlacement.Replace);
                actionSettings.ConvertToStructureActionSettings.ResizeToDefault = setting.GetBoolean(TagConstants.CONVERT_TO_STRUCTURE_ACTION_SETTINGS_RESIZE_TO_DEFAULT_NODE);
            }
        }

        /// <summary>
        /// Reads the default export format, the flag for exporting formatted values, and an
        /// optional text encoding.
        /// </summary>
        private void SetExportFileActionSettings(ActionSettings actionSettings, XmlNode node)
        {
            XmlNode setting;
            string encoding;

            setting = node[TagConstants.EXPORT_TO_FILE_ACTION_SETTINGS_NODE];
            if (setting != null)
            {
                actionSettings.ExportFileActionSettings.DefaultExportFileFormat = setting.GetString(TagConstants.EXPORT_TO_FILE_ACTION_SETTINGS_DEFAULT_EXPORT_FILE_FORMAT_NODE);
                actionSettings.ExportFileActionSettings.FormatExportValues = setting.GetBoolean(TagConstants.EXPORT_TO_FILE_ACTION_SETTINGS_FORMAT_EXPORT_VALUES_NODE);
                encoding = setting.GetString(TagConstants.EXPORT_TO_FILE_ACTION_SETTINGS_TEXT_ENCODING_NODE);
                // The encoding changes only when the text is non-empty; otherwise the constructed
                // encoding stays. This Enum.Parse overload is case-sensitive and accepts member
                // names or numeric text. Anything else throws ArgumentException, which is not
                // caught here. The writer's ToString output is a member name, so values it wrote
                // parse back.
                if (!string.IsNullOrEmpty(encoding))
                {
                    actionSettings.ExportFileActionSettings.TextEncoding = (ExportFileActionSettings.ExportFileEncoding)Enum.Parse(typeof(ExportFileActionSettings.ExportFileEncoding),encoding);
                }
            }
        }

        /// <summary>
        /// Mirrors the export reader for imports: the rename-worksheet flag, the
        /// date-and-currency-as-text flag, and an optional encoding.
        /// </summary>
        private void SetImportFileActionSettings(ActionSettings actionSettings, XmlNode node)
        {
            XmlNode setting;
            string encoding;

            setting = node[TagConstants.IMPORT_FROM_FILE_ACTION_SETTINGS_NODE];
            if (setting != null)
            {
                actionSettings.ImportFileActionSettings.RenameWorksheetToFileName = setting.GetBoolean(TagConstants.IMPORT_FROM_FILE_ACTION_SETTINGS_RENAME_WORKSHEET_TO_FILE_NAME_NODE);
                actionSettings.ImportFileActionSettings.TreatDateAndCurrencyAsText = setting.GetBoolean(TagConstants.IMPORT_FROM_FILE_ACTION_SETTINGS_TREAT_DATE_AND_CURRENCY_AS_TEXT_NODE);
                encoding = setting.GetString(TagConstants.IMPORT_FROM_FILE_ACTION_SETTINGS_TEXT_ENCODING_NODE);
                // Same rule as for export: empty or missing text keeps the constructed encoding.
                // The text must otherwise be a member name or number of FileImportEncoding for
                // Enum.Parse to succeed.
                if (!string.IsNullOrEmpty(encoding))
                {
                    actionSettings.ImportFileActionSettings.TextEncoding = (ImportFileActionSettings.FileImportEncoding)Enum.Parse(typeof(ImportFileActionSettings.FileImportEncoding), encoding);
                }
            }
        }

        /// <summary>
        /// The value sits two levels deep: the function element, then the standardize element. A
        /// missing element at either level returns without changes.
        /// </summary>
        private void SetFunctionSettings(FunctionSettings functionSettings, XmlNode node)
        {
            XmlNode subnode;

            if (node == null)
            {
                return;
            }
            subnode = node[TagConstants.FUNCTION_SETTINGS_JC_STANDARDIZE_STRUCTURE_NODE];
            if (subnode == null)
            {
                return;
            }
            functionSettings.JCStandardizeStructureSettings.ConfigurationFileFolder = subnode.GetString(TagConstants.FUNCTION_SETTINGS_JC_STANDARDIZE_STRUCTURE_FOLDER_LOCATION_NODE);
        }

        /// <summary>
        /// Looks up the advanced element under the root passed in, instead of receiving it from the
        /// caller like the other readers do.
        /// </summary>
        private void SetAdvancedSettings(IJChemExcelSettings settings,IJChemExcelSettings defaultSettings, XmlNode parentNode)
        {
            XmlNode node;

            node = parentNode[TagConstants.ADVANCED_SETTINGS_NODE];
            if (node == null)
            {
                // When the whole element is missing, only StructureImageMode is reset to the
                // default-settings value. DisableStructureDrawingWhenExcelDialogVisible keeps
                // whatever the new settings object was constructed with.
                settings.AdvancedJChemExcelSettings.StructureImageMode = defaultSettings.AdvancedJChemExcelSettings.StructureImageMode;
                return;
            }
            // When the element exists, the image mode falls back to the default-settings value
            // inside GetEnum. The dialog flag is taken from GetBoolean with no explicit fallback.
            settings.AdvancedJChemExcelSettings.StructureImageMode = node.GetEnum(TagConstants.ADVANCED_SETTINGS_STRUCTURE_IMAGE_MODE_TAG, defaultSettings.AdvancedJChemExcelSettings.StructureImageMode);
            settings.AdvancedJChemExcelSettings.DisableStructureDrawingWhenExcelDialogVisible = node.GetBoolean(TagConstants.ADVANCED_SETTINGS_DISABLE_STRUCTURE_DRAWING_WHEN_EXCEL_DIALOG_VISIBLE);
        }

        /// <summary>
        /// Builds a Font from the six attributes AddFontNode writes. defaultSize covers a missing
        /// or empty size attribute.
        /// </summary>
        private Font CreateFont(XmlNode node, float defaultSize)
        {
            string name;
            float? size=null;
            bool isBoldSet, isItalicSet, isUnderlineSet, isStrikeoutSet;
            FontStyle fontStyle=FontStyle.Regular;

            name = node.GetStringAttribute(TagConstants.FONT_NAME_ATTRIBUTE);
            size = node.GetNullableSingleAttribute(TagConstants.FONT_SIZE_ATTRIBUTE);
            isBoldSet = node.GetBooleanAttribute(TagConstants.FONT_BOLD_ATTRIBUTE);
            isItalicSet = node.GetBooleanAttribute(TagConstants.FONT_ITALIC_ATTRIBUTE);
            isStrikeoutSet = node.GetBooleanAttribute(TagConstants.FONT_STRIKEOUT_ATTRIBUTE);
            isUnderlineSet = node.GetBooleanAttribute(TagConstants.FONT_UNDERLINE_ATTRIBUTE);
            // The four style flags are OR-ed onto Regular. For example, bold and underline
            // attributes set gives Bold|Underline, and none set leaves Regular.
            if (isBoldSet)
            {
                fontStyle |= FontStyle.Bold;
            }
            if (isItalicSet)
            {
                fontStyle |= FontStyle.Italic;
            }
            if (isStrikeoutSet)
            {
                fontStyle |= FontStyle.Strikeout;
            }
            if (isUnderlineSet)
            {
                fontStyle |= FontStyle.Underline;
            }
            // The three-argument Font constructor uses points as its unit. With no size attribute
            // and a defaultSize of 11, the result is an 11-point font with the collected style.
            return new Font(name, size ?? defaultSize, fontStyle);
        }

        

        /// <summary>
        /// Method for creating xml string from settings
        /// </summary>
        public override string CreateXmlFromSettings(IJChemExcelSettings jchemExcelSettings)
        {
            // Builds the whole tree in memory: scalar children first, then one element per
            // settings group, and only then attaches the root to the document.
            XmlDocument doc;
            XmlNode root;

            doc = new XmlDocument();
            // CreateElement only creates a node owned by the document. Nothing appears in the
            // output until it is appended somewhere under the root.
            root = doc.CreateElement(TagConstants.SETTINGS_FILE_ROOT_TAG);
            XmlNode loggingLevelChild = doc.CreateElement(TagConstants.SETTINGS_FILE_LOGGING_LEVEL_TAG);
            // Enum and bool ToString produce member names and "True"/"False". These are exactly
            // what Enum.Parse and the case-insensitive bool.TryParse in the reader accept.
            loggingLevelChild.InnerText = jchemExcelSettings.LoggingLevel.ToString();
            root.AppendChild(loggingLevelChild);
            XmlNode lastOpenDirectoryChild = doc.CreateElement(TagConstants.SETTINGS_FILE_LAST_OPEN_DIRECTORY_TAG);
            // Directory and filter strings are written as stored, with no fallback. The reader
            // replaces missing filters with empty strings but leaves the directories as GetString
            // returns them.
            lastOpenDirectoryChild.InnerText = jchemExcelSettings.LastOpenDirectory;
            root.AppendChild(lastOpenDirectoryChild);
            XmlNode lastSaveDirectoryChild = doc.CreateElement(TagConstants.SETTINGS_FILE_LAST_SAVE_DIRECTORY_TAG);
            lastSaveDirectoryChild.InnerText = jchemExcelSettings.LastSaveDirectory;
            root.AppendChild(lastSaveDirectoryChild);
            XmlNode defaultDataBaseFieldFilterChild = doc.CreateElement(TagConstants.SETTINGS_FILE_DEFAULT_DATABASE_FIELD_FILTER_TAG);
            defaultDataBaseFieldFilterChild.InnerText = jchemExcelSettings.DefaultDataBaseFieldFilter;
            root.AppendChild(defaultDataBaseFieldFilterChild);
            XmlNode defaultFileFieldFilterChild = doc.CreateElement(TagConstants.SETTINGS_FILE_DEFAULT_FILE_FIELD_FILTER_TAG);
            defaultFileFieldFilterChild.InnerText = jchemExcelSettings.DefaultFileFieldFilter;
            root.AppendChild(defaultFileFieldFilterChild);
            XmlNode idImportModeChild = doc.CreateElement(TagConstants.SETTINGS_FILE_ID_IMPORT_MODE_TAG);
            idImportModeChild.InnerText = jchemExcelSettings.IdImportMode.ToString();
            root.AppendChild(idImportModeChild);
            XmlNode useCondFormattingChild = doc.CreateElement(TagConstants.SETTINGS_FILE_USE_CONDITIONAL_FORMATTING);
            useCondFormattingChild.InnerText = jchemExcelSettings.UseConditionalFormatting.ToString();
            root.AppendChild(useCondFormattingChild);
            XmlNode showOnlyFavouritesChild = doc.CreateElement(TagConstants.SETTINGS_FILE_SHOW_ONLY_FAVOURITES_TAG);
            showOnlyFavouritesChild.InnerText = jchemExcelSettings.ShowOnlyFavourites.ToString();
            root.AppendChild(showOnlyFavouritesChild);
            XmlNode showSplashScreenChild = doc.CreateElement(TagConstants.SETTINGS_FILE_SHOW_SPASH_SCREEN);
            showSplashScreenChild.InnerText = jchemExcelSettings.ShowSplashScreen.ToString();
            root.AppendChild(showSplashScreenChild);
            XmlNode do2DCleanDuringStringConversionChild = doc.CreateElement(TagConstants.SETTINGS_FILE_DO_2D_CLEAN_DURING_STRING_CONVERSION);
            do2DCleanDuringStringConversionChild.InnerText = jchemExcelSettings.Do2DCleanDuringStringConversion.ToString();
            root.AppendChild(do2DCleanDuringStringConversionChild);
            // Each range gets its own outer element, which AddRangeSettingsToNode fills with the
            // shared inner tags before the element is appended to the root.
            XmlNode headerDisplayChild = doc.CreateElement(TagConstants.FORMATTING_SETTINGS_HEADER_DISPLAY_NODE);
            AddRangeSettingsToNode(jchemExcelSettings.FormattingSettings.HeaderDisplaySettings, headerDisplayChild);
            root.AppendChild(headerDisplayChild);
            XmlNode dataDisplayChild = doc.CreateElement(TagConstants.FORMATTING_SETTINGS_DATA_DISPLAY_NODE);
            AddRangeSettingsToNode(jchemExcelSettings.FormattingSettings.DataDisplaySettings, dataDisplayChild);
            root.AppendChild(dataDisplayChild);
            // Each group writer creates its own element and appends it to the root. The resulting
            // element order differs from the reading order, which does no harm because the reader
            // looks children up by name.
            AddDatabaseConnectionSettingsToNode(jchemExcelSettings.DatabaseConnectionSettings, root);
            AddLicensingSettingsToNode(jchemExcelSettings.LicensingSettings, root);
            AddStructureEditorSettingsToNode(jchemExcelSettings.StructureEditorSettings, root);
            AddFormattingSettingsToNode(jchemExcelSettings.FormattingSettings, root);
            AddStructureDrawingSettingsToNode(jchemExcelSettings.StructureDrawingSettings, root);
            AddStructureSheetSettingsToNode(jchemExcelSettings.StructureSheetSettings, root);
            AddActionSettingsToNode(jchemExcelSettings.ActionSettings, root);
            AddFunctionSettingsToNode(jchemExcelSettings.FunctionSettings, root);
            AddAdvancedSettingsToNode(jchemExcelSettings.AdvancedJChemExcelSettings, root);
            AddPrintingSettingsToNode(jchemExcelSettings.Printing, root);
            AddImageConversionSettingsToNode(jchemExcelSettings.ImageConversion, root);
            // The root is attached last. No XML declaration is created, so the output begins
            // directly with the root element.
            doc.AppendChild(root);
            // OuterXml gives the tree as one unindented string, which is passed through the
            // IndentXml extension before it is returned.
            return doc.OuterXml.IndentXml();
        }

        /// <summary>
        /// Writes the provider element with its single child, mirroring
        /// SetDatabaseConnectionSettings.
        /// </summary>
        private void AddDatabaseConnectionSettingsToNode(IDatabaseConnectionSettings setting, XmlNode parentNode)
        {
            XmlNode node;
            XmlNode childNode;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.DATABASE_CONNECTION_SETTINGS_NODE);
            parentNode.AppendChild(node);
            childNode = node.OwnerDocument.CreateElement(TagConstants.DATABASE_CONNECTION_SETTINGS_ORACLE_PROVIDER_NAME_TAG);
            childNode.InnerText = setting.OracleProviderName;
            node.AppendChild(childNode);
        }

        /// <summary>
        /// Writes the license file path under the licensing element, in the shape
        /// SetLicensingSettings expects.
        /// </summary>
        private void AddLicensingSettingsToNode(LicensingSettings setting, XmlNode parentNode)
        {
            XmlNode node;
            XmlNode childNode;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.LICENSING_SETTINGS_NODE);
            parentNode.AppendChild(node);
            childNode = node.OwnerDocument.CreateElement(TagConstants.LICENSING_SETTINGS_LICENSE_FILE_PATH_TAG);
            childNode.InnerText = setting.LicenseFilePath;
            node.AppendChild(childNode);
        }

        /// <summary>
        /// Adds children directly to the element the caller created, in this order: autofit, font,
        /// background colour, foreground colour. The reader locates each by name, so the order
        /// carries no meaning.
        /// </summary>
        private void AddRangeSettingsToNode(RangeSettings rangeSettings, XmlNode parentNode)
        {
            AddNodeWithInnerText(parentNode, TagConstants.FORMATTING_SETTINGS_DATA_DISPLAY_AUTOFIT_TAG, rangeSettings.Autofit.ToString());
            this.AddFontNode(parentNode, TagConstants.FONT_NODE, rangeSettings.Font);
            // Colours are written as hex text through ColorHelper, which the reader turns back
            // with HexToColor, falling back to white or black when that yields no value.
            AddNodeWithInnerText(parentNode, TagConstants.FORMATTING_SETTINGS_DATA_DISPLAY_BACK_COLOR_TAG, ColorHelper.ColorToHex(rangeSettings.BackColor));
            AddNodeWithInnerText(parentNode, TagConstants.FORMATTING_SETTINGS_DATA_DISPLAY_FORE_COLOR_TAG, ColorHelper.ColorToHex(rangeSettings.ForeColor));
        }

        /// <summary>
        /// Writes the editor name and ProgId as currently stored. A name normalised when it was
        /// read is therefore saved in its normalised form.
        /// </summary>
        private void AddStructureEditorSettingsToNode(StructureEditorSettings structureEditorSettings, XmlNode parentNode)
        {
            XmlNode node;
            XmlNode childNode;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.STRUCTURE_EDITOR_SETTINGS_NODE);
            parentNode.AppendChild(node);
            childNode = node.OwnerDocument.CreateElement(TagConstants.STRUCTURE_EDITOR_SETTINGS_EDITOR_NAME_TAG);
            childNode.InnerText = structureEditorSettings.StructureEditor;
            node.AppendChild(childNode);
            childNode = node.OwnerDocument.CreateElement(TagConstants.STRUCTURE_EDITOR_SETTINGS_PROGID_TAG);
            childNode.InnerText = structureEditorSettings.ProgId;
            node.AppendChild(childNode);
        }
        /// <summary>
        /// Writes the backstage flag and the printing mode name, which SetPrintingSettings reads
        /// back through GetBoolean and GetEnum.
        /// </summary>
        private void AddPrintingSettingsToNode(PrintingSettings setting, XmlNode parentNode)
        {
            XmlNode node;
            XmlNode childNode;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.PRINTING_SETTINGS_NODE);
            parentNode.AppendChild(node);
            childNode = node.OwnerDocument.CreateElement(TagConstants.PRINTING_SETTINGS_DISPLAY_MOLECULES_ON_BACKSTAGE_VIEW_TAG);
            childNode.InnerText = setting.DisplayMoleculesOnBackStageView.ToString();
            node.AppendChild(childNode);
            childNode = node.OwnerDocument.CreateElement(TagConstants.PRINTING_SETTINGS_DEFAULT_PRINTING_MODE_TAG);
            childNode.InnerText = setting.DefaultPrintingMode.ToString();
            node.AppendChild(childNode);
        }

        /// <summary>
        /// Writes the default structure sheet type as its enum member name.
        /// </summary>
        private void AddStructureSheetSettingsToNode(StructureSheetSettings setting, XmlNode parentNode)
        {
            XmlNode node;
            XmlNode childNode;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.STRUCTURE_SHEET_SETTINGS_NODE);
            parentNode.AppendChild(node);
            childNode = node.OwnerDocument.CreateElement(TagConstants.STRUCTURE_SHEET_SETTINGS_DEFAULT_STRUCTURE_SHEET_TYPE_TAG);
            childNode.InnerText = setting.DefaultStructureSheetType.ToString();
            node.AppendChild(childNode);
        }

        /// <summary>
        /// Builds the image conversion element completely before attaching it to the root. The
        /// resulting XML is the same as with the attach-first order used elsewhere.
        /// </summary>
        private void AddImageConversionSettingsToNode(ImageConversionSettings setting, XmlNode parentNode)
        {
            XmlNode node;
            XmlNode childNode;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.IMAGE_CONVERSION_SETTINGS_NODE);
            childNode = node.OwnerDocument.CreateElement(TagConstants.IMAGE_CONVERSION_SETTINGS_KEEP_LINKS_TAG);
            childNode.InnerText = setting.KeepStructureLinksForImageConversion.ToString();
            node.AppendChild(childNode);
            parentNode.AppendChild(node);
        }

        /// <summary>
        /// Writes height before width. The reader looks each one up by name and keeps the current
        /// value for either one that is missing.
        /// </summary>
        private void AddFormattingSettingsToNode(FormattingSettings formattingSettings, XmlNode parentNode)
        {
            XmlNode node;
            XmlNode height;
            XmlNode width;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.FORMATTING_SETTINGS_NODE);
            parentNode.AppendChild(node);
            height = node.OwnerDocument.CreateElement(TagConstants.FORMATTING_SETTINGS_STRUCTURE_SIZE_HEIGHT_TAG);
            height.InnerText = formattingSettings.DefaultStructureSize.Height.ToString();
            node.AppendChild(height);
            width = node.OwnerDocument.CreateElement(TagConstants.FORMATTING_SETTINGS_STRUCTURE_SIZE_WIDTH_TAG);
            width.InnerText = formattingSettings.DefaultStructureSize.Width.ToString();
            node.AppendChild(width);
        }

        /// <summary>
        /// Creates all 26 option elements, appends them in a fixed order, and attaches the drawing
        /// element to the root last. The keys are the StructureDrawingSettings constants that
        /// SetStructureDrawingSettings reads.
        /// </summary>
        private void AddStructureDrawingSettingsToNode(StructureDrawingSettings structureDrawingSettings, XmlNode parentNode)
        {
            XmlNode node;
            XmlNode noatsym;
            XmlNode nostructuretext;
            XmlNode renderingstyle;
            XmlNode colorscheme;
            XmlNode explicitHydrogens;
            XmlNode implicitHydrogens;
            XmlNode atomnumbers;
            XmlNode atommapping;
            XmlNode lonepairs;
            XmlNode rgroups;
            XmlNode graphInvariants;
            XmlNode bondlengths;
            XmlNode rslabels;
            XmlNode ezlabels;
            XmlNode absolutelabels;
            XmlNode carbonlabels;
            XmlNode atomLabelSize;
            XmlNode doubleBondWidth;
            XmlNode wireThickness;
            XmlNode stickThickness;
            XmlNode ballRadius;
            XmlNode downWedgeOrientationPoints;
            XmlNode drawAnyBondWith;
            XmlNode aromaticBondsAsDiscreteDoubleBonds;
            XmlNode valenceErrors;
            XmlNode fixedScale;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.STRUCTURE_DRAWING_SETTINGS_NODE);
            noatsym = node.OwnerDocument.CreateElement(StructureDrawingSettings.NOATSYM_KEY);
            noatsym.InnerText = structureDrawingSettings.Noatsym.ToString();
            nostructuretext = node.OwnerDocument.CreateElement(StructureDrawingSettings.NOSTRUCTURETEXT_KEY);
            // String options such as this one are written exactly as stored, without culture
            // handling. Only the double values below go through GetFormatProvider.
            nostructuretext.InnerText = structureDrawingSettings.NoStructureText;
            renderingstyle = node.OwnerDocument.CreateElement(StructureDrawingSettings.RENDERINGSTYLE_KEY);
            renderingstyle.InnerText = structureDrawingSettings.RenderingStyle;
            colorscheme = node.OwnerDocument.CreateElement(StructureDrawingSettings.COLORSCHEME_KEY);
            colorscheme.InnerText = structureDrawingSettings.ColorScheme;
            explicitHydrogens = node.OwnerDocument.CreateElement(StructureDrawingSettings.EXPLICITHYDROGENS_KEY);
            explicitHydrogens.InnerText = structureDrawingSettings.ExplicitHydrogens.ToString();
            implicitHydrogens = node.OwnerDocument.CreateElement(StructureDrawingSettings.IMPLICITHYDROGENS_KEY);
            implicitHydrogens.InnerText = structureDrawingSettings.ImplicitHydrogens;
            atomnumbers = node.OwnerDocument.CreateElement(StructureDrawingSettings.ATOMNUMBERS_KEY);
            atomnumbers.InnerText = structureDrawingSettings.AtomNumbers.ToString();
            atommapping = node.OwnerDocument.CreateElement(StructureDrawingSettings.ATOMMAPPING_KEY);
            atommapping.InnerText = structureDrawingSettings.AtomMapping.ToString();
            lonepairs = node.OwnerDocument.CreateElement(StructureDrawingSettings.LONEPAIRS_KEY);
            lonepairs.InnerText = structureDrawingSettings.LonePairs.ToString();
            rgroups = node.OwnerDocument.CreateElement(StructureDrawingSettings.R_GROUPS_KEY);
            rgroups.InnerText = structureDrawingSettings.RGroups.ToString();
            graphInvariants = node.OwnerDocument.CreateElement(StructureDrawingSettings.GRAPH_INVARIANTS_KEY);
            graphInvariants.InnerText = structureDrawingSettings.GraphInvariants.ToString();
            bondlengths = node.OwnerDocument.CreateElement(StructureDrawingSettings.BOND_LENGTHS_KEY);
            bondlengths.InnerText = structureDrawingSettings.BondLengths.ToString();
            rslabels = node.OwnerDocument.CreateElement(StructureDrawingSettings.RS_LABELS_KEY);
            rslabels.InnerText = structureDrawingSettings.RSLabels;
            ezlabels = node.OwnerDocument.CreateElement(StructureDrawingSettings.EZ_LABELS_KEY);
            ezlabels.InnerText = structureDrawingSettings.EZLabels.ToString();
            absolutelabels = node.OwnerDocument.CreateElement(StructureDrawingSettings.ABSOLUTE_LABELS_KEY);
            absolutelabels.InnerText = structureDrawingSettings.AbsoluteLabels.ToString();
            carbonlabels = node.OwnerDocument.CreateElement(StructureDrawingSettings.CARBON_LABELS_KEY);
            carbonlabels.InnerText = structureDrawingSettings.CarbonLabels;
            atomLabelSize = node.OwnerDocument.CreateElement(StructureDrawingSettings.ATOM_LABEL_SIZE_KEY);
            // Doubles are formatted with the settings-file culture's number format, matching the
            // provider the reader passes to GetDouble.
            atomLabelSize.InnerText = structureDrawingSettings.AtomLabelSize.ToString(GetFormatProvider());
            doubleBondWidth = node.OwnerDocument.CreateElement(StructureDrawingSettings.DOUBLE_BOND_WIDTH_KEY);
            doubleBondWidth.InnerText = structureDrawingSettings.DoubleBondWidth.ToString(GetFormatProvider());
            wireThickness = node.OwnerDocument.CreateElement(StructureDrawingSettings.WIRE_THICKNESS_KEY);
            wireThickness.InnerText = structureDrawingSettings.WireThickness.ToString(GetFormatProvider());
            stickThickness = node.OwnerDocument.CreateElement(StructureDrawingSettings.STICK_THICKNESS_KEY);
            stickThickness.InnerText = structureDrawingSettings.StickThickness.ToString(GetFormatProvider());
            ballRadius = node.OwnerDocument.CreateElement(StructureDrawingSettings.BALL_RADIUS_KEY);
            ballRadius.InnerText = structureDrawingSettings.BallRadius.ToString(GetFormatProvider());
            downWedgeOrientationPoints = node.OwnerDocument.CreateElement(StructureDrawingSettings.DOWN_WEDGE_ORIENTATION_POINTS_KEY);
            downWedgeOrientationPoints.InnerText = structureDrawingSettings.DownWedgeOrientationPoints;
            drawAnyBondWith = node.OwnerDocument.CreateElement(StructureDrawingSettings.DRAW_ANY_BOND_WITH_KEY);
            drawAnyBondWith.InnerText = structureDrawingSettings.DrawAnyBondWith;
            aromaticBondsAsDiscreteDoubleBonds = node.OwnerDocument.CreateElement(StructureDrawingSettings.AROMATIC_BONDS_AS_DISCRETE_DOUBLE_BONDS_KEY);
            aromaticBondsAsDiscreteDoubleBonds.InnerText = structureDrawingSettings.AromaticBondsAsDiscreteDoubleBonds.ToString();
            valenceErrors = node.OwnerDocument.CreateElement(StructureDrawingSettings.VALENCE_ERRORS_KEY);
            valenceErrors.InnerText = structureDrawingSettings.ValenceErrors.ToString();
            fixedScale = node.OwnerDocument.CreateElement(StructureDrawingSettings.FIXED_SCALE_KEY);
            fixedScale.InnerText = structureDrawingSettings.FixedScale.ToString(GetFormatProvider());
            // The append order follows the property order used by the reader. Because lookups are
            // by name, reordering these lines would not change how the file loads.
            node.AppendChild(noatsym);
            node.AppendChild(nostructuretext);
            node.AppendChild(renderingstyle);
            node.AppendChild(colorscheme);
            node.AppendChild(explicitHydrogens);
            node.AppendChild(implicitHydrogens);
            node.AppendChild(atomnumbers);
            node.AppendChild(atommapping);
            node.AppendChild(lonepairs);
            node.AppendChild(rgroups);
            node.AppendChild(graphInvariants);
            node.AppendChild(bondlengths);
            node.AppendChild(rslabels);
            node.AppendChild(ezlabels);
            node.AppendChild(absolutelabels);
            node.AppendChild(carbonlabels);
            node.AppendChild(atomLabelSize);
            node.AppendChild(doubleBondWidth);
            node.AppendChild(wireThickness);
            node.AppendChild(stickThickness);
            node.AppendChild(ballRadius);
            node.AppendChild(downWedgeOrientationPoints);
            node.AppendChild(drawAnyBondWith);
            node.AppendChild(aromaticBondsAsDiscreteDoubleBonds);
            node.AppendChild(valenceErrors);
            node.AppendChild(fixedScale);
            parentNode.AppendChild(node);
        }

        /// <summary>
        /// The action element is appended to the root first, then each helper adds its group
        /// beneath it. The root is passed to the helpers only so they can reach OwnerDocument.
        /// </summary>
        private void AddActionSettingsToNode(ActionSettings actionSettings, XmlNode parentNode)
        {
            XmlNode node;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.ACTION_SETTINGS_NODE);
            parentNode.AppendChild(node);
            AddAddEditStructureActionSettingsToNode(actionSettings, parentNode, node);
            AddConvertByKeysFromDatabaseToStructureActionSettingsToNode(actionSettings, parentNode, node);
            AddConvertFromStructureActionSettingsToNode(actionSettings, parentNode, node);
            AddConvertToStructureActionSettingsToNode(actionSettings, parentNode, node);
            AddExportFileActionSettingsToNode(actionSettings, parentNode, node);
            AddImportFileActionSettingsToNode(actionSettings, parentNode, node);
        }

        /// <summary>
        /// Writes the allow-no-structure flag inside its own group element under the action
        /// element.
        /// </summary>
        private void AddAddEditStructureActionSettingsToNode(ActionSettings actionSettings, XmlNode parentNode, XmlNode actionSettingsNode)
        {
            XmlNode node;
            XmlNode childNode;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.ADD_EDIT_STRUCTURE_ACTION_SETTINGS_NODE);
            actionSettingsNode.AppendChild(node);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.ADD_EDIT_STRUCTURE_ACTION_SETTINGS_ALLOW_NO_STRUCTURE_NODE);
            childNode.InnerText = actionSettings.AddEditStructureActionSettings.AllowNoStructure.ToString();
            node.AppendChild(childNode);
        }

        /// <summary>
        /// Writes the five connection strings for the key-based database conversion, each as a
        /// separate child, in the same set the reader expects.
        /// </summary>
        private void AddConvertByKeysFromDatabaseToStructureActionSettingsToNode(ActionSettings actionSettings, XmlNode parentNode, XmlNode actionSettingsNode)
        {
            XmlNode node;
            XmlNode childNode;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_NODE);
            actionSettingsNode.AppendChild(node);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_CONNECTION_NAME_NODE);
            childNode.InnerText = actionSettings.ConvertByKeysFromDatabaseToStructureActionSettings.ConnectionName;
            node.AppendChild(childNode);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_TABLE_NAME_NODE);
            childNode.InnerText = actionSettings.ConvertByKeysFromDatabaseToStructureActionSettings.TableName;
            node.AppendChild(childNode);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_KEY_COLUMN_NAME_NODE);
            childNode.InnerText = actionSettings.ConvertByKeysFromDatabaseToStructureActionSettings.KeyColumnName;
            node.AppendChild(childNode);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_STRUCT_COLUMN_NAME_NODE);
            childNode.InnerText = actionSettings.ConvertByKeysFromDatabaseToStructureActionSettings.StructureColumnName;
            node.AppendChild(childNode);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.CONVERT_BY_KEYS_FROM_DATABASE_TO_STRUCTURE_ACTION_SETTINGS_MOLECULE_STRING_FORMAT_NODE);
            childNode.InnerText = actionSettings.ConvertByKeysFromDatabaseToStructureActionSettings.MoleculeStringFormat;
            node.AppendChild(childNode);
        }

        /// <summary>
        /// Writes the placement for converting from structures as an enum member name.
        /// </summary>
        private void AddConvertFromStructureActionSettingsToNode(ActionSettings actionSettings, XmlNode parentNode, XmlNode actionSettingsNode)
        {
            XmlNode node;
            XmlNode childNode;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.CONVERT_FROM_STRUCTURE_ACTION_SETTINGS_NODE);
            actionSettingsNode.AppendChild(node);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.CONVERT_FROM_STRUCTURE_ACTION_SETTINGS_PLACEMENT_NODE);
            childNode.InnerText = actionSettings.ConvertFromStructureActionSettings.Placement.ToString();
            node.AppendChild(childNode);
        }

        /// <summary>
        /// Writes the statistics flag, placement and resize flag for converting to structures.
        /// </summary>
        private void AddConvertToStructureActionSettingsToNode(ActionSettings actionSettings, XmlNode parentNode, XmlNode actionSettingsNode)
        {
            XmlNode node;
            XmlNode childNode;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.CONVERT_TO_STRUCTURE_ACTION_SETTINGS_NODE);
            actionSettingsNode.AppendChild(node);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.CONVERT_TO_STRUCTURE_ACTION_SETTINGS_DISPLAY_STATISTICS_NODE);
            childNode.InnerText = actionSettings.ConvertToStructureActionSettings.DisplayStatistics.ToString();
            node.AppendChild(childNode);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.CONVERT_TO_STRUCTURE_ACTION_SETTINGS_PLACEMENT_NODE);
            childNode.InnerText = actionSettings.ConvertToStructureActionSettings.Placement.ToString();
            node.AppendChild(childNode);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.CONVERT_TO_STRUCTURE_ACTION_SETTINGS_RESIZE_TO_DEFAULT_NODE);
            childNode.InnerText = actionSettings.ConvertToStructureActionSettings.ResizeToDefault.ToString();
            node.AppendChild(childNode);
        }

        /// <summary>
        /// Writes the export format, the formatted-values flag and the encoding name. Because the
        /// encoding is always written, a saved file never takes the reader's empty-encoding path.
        /// </summary>
        private void AddExportFileActionSettingsToNode(ActionSettings actionSettings, XmlNode parentNode, XmlNode actionSettingsNode)
        {
            XmlNode node;
            XmlNode childNode;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.EXPORT_TO_FILE_ACTION_SETTINGS_NODE);
            actionSettingsNode.AppendChild(node);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.EXPORT_TO_FILE_ACTION_SETTINGS_DEFAULT_EXPORT_FILE_FORMAT_NODE);
            childNode.InnerText = actionSettings.ExportFileActionSettings.DefaultExportFileFormat;
            node.AppendChild(childNode);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.EXPORT_TO_FILE_ACTION_SETTINGS_FORMAT_EXPORT_VALUES_NODE);
            childNode.InnerText = actionSettings.ExportFileActionSettings.FormatExportValues.ToString();
            node.AppendChild(childNode);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.EXPORT_TO_FILE_ACTION_SETTINGS_TEXT_ENCODING_NODE);
            childNode.InnerText = actionSettings.ExportFileActionSettings.TextEncoding.ToString();
            node.AppendChild(childNode);
        }

        /// <summary>
        /// Import counterpart of the export writer, with the same always-written encoding.
        /// </summary>
        private void AddImportFileActionSettingsToNode(ActionSettings actionSettings, XmlNode parentNode, XmlNode actionSettingsNode)
        {
            XmlNode node;
            XmlNode childNode;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.IMPORT_FROM_FILE_ACTION_SETTINGS_NODE);
            actionSettingsNode.AppendChild(node);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.IMPORT_FROM_FILE_ACTION_SETTINGS_RENAME_WORKSHEET_TO_FILE_NAME_NODE);
            childNode.InnerText = actionSettings.ImportFileActionSettings.RenameWorksheetToFileName.ToString();
            node.AppendChild(childNode);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.IMPORT_FROM_FILE_ACTION_SETTINGS_TREAT_DATE_AND_CURRENCY_AS_TEXT_NODE);
            childNode.InnerText = actionSettings.ImportFileActionSettings.TreatDateAndCurrencyAsText.ToString();
            node.AppendChild(childNode);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.IMPORT_FROM_FILE_ACTION_SETTINGS_TEXT_ENCODING_NODE);
            childNode.InnerText = actionSettings.ImportFileActionSettings.TextEncoding.ToString();
            node.AppendChild(childNode);
        }

        /// <summary>
        /// Nests the standardize element inside the function element and puts the folder inside
        /// that, matching the two-level lookup in SetFunctionSettings.
        /// </summary>
        private void AddFunctionSettingsToNode(FunctionSettings functionSettings, XmlNode parentNode)
        {
            XmlNode node;
            XmlNode childNode;
            XmlNode subChildNode;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.FUNCTION_SETTINGS_NODE);
            parentNode.AppendChild(node);
            childNode = parentNode.OwnerDocument.CreateElement(TagConstants.FUNCTION_SETTINGS_JC_STANDARDIZE_STRUCTURE_NODE);
            node.AppendChild(childNode);
            subChildNode = parentNode.OwnerDocument.CreateElement(TagConstants.FUNCTION_SETTINGS_JC_STANDARDIZE_STRUCTURE_FOLDER_LOCATION_NODE);
            subChildNode.InnerText = functionSettings.JCStandardizeStructureSettings.ConfigurationFileFolder;
            childNode.AppendChild(subChildNode);
        }

        /// <summary>
        /// Always writes both advanced values. The reader's reset of the image mode to its default
        /// therefore applies only to files that lack this element entirely.
        /// </summary>
        private void AddAdvancedSettingsToNode(AdvancedJChemExcelSettings advancedJChemExcelSettings, XmlNode parentNode)
        {
            XmlNode node;
            XmlNode childNode;

            node = parentNode.OwnerDocument.CreateElement(TagConstants.ADVANCED_SETTINGS_NODE);
            parentNode.AppendChild(node);
            childNode = node.OwnerDocument.CreateElement(TagConstants.ADVANCED_SETTINGS_STRUCTURE_IMAGE_MODE_TAG);
            childNode.InnerText = advancedJChemExcelSettings.StructureImageMode.ToString();
            node.AppendChild(childNode);
            childNode = node.OwnerDocument.CreateElement(TagConstants.ADVANCED_SETTINGS_DISABLE_STRUCTURE_DRAWING_WHEN_EXCEL_DIALOG_VISIBLE);
            childNode.InnerText = advancedJChemExcelSettings.DisableStructureDrawingWhenExcelDialogVisible.ToString();
            node.AppendChild(childNode);
        }

        /// <summary>
        /// Writes the font as an element whose name the caller chooses, carrying name, size, bold,
        /// italic, strikeout and underline attributes. CreateFont reads those attributes back into
        /// a Font.
        /// </summary>
        private void AddFontNode(XmlNode parentNode,string name, Font font)
        {
            XmlNode node;
            XmlAttribute fontname;
            XmlAttribute size;
            XmlAttribute isbold;
            XmlAttribute isitalic;
            XmlAttribute isunderline;
            XmlAttribute isstrikeout;

            node = parentNode.OwnerDocument.CreateElement(name);
            fontname = parentNode.OwnerDocument.CreateAttribute(TagConstants.FONT_NAME_ATTRIBUTE);
            fontname.Value = font.Name;
            node.Attributes.Append(fontname);
            size = parentNode.OwnerDocument.CreateAttribute(TagConstants.FONT_SIZE_ATTRIBUTE);
            size.Value = font.Size.ToString();
            node.Attributes.Append(size);
            isbold = parentNode.OwnerDocument.CreateAttribute(TagConstants.FONT_BOLD_ATTRIBUTE);
            isbold.Value = font.Bold.ToString();
            node.Attributes.Append(isbold);
            isitalic = parentNode.OwnerDocument.CreateAttribute(TagConstants.FONT_ITALIC_ATTRIBUTE);
            isitalic.Value = font.Italic.ToString();
            node.Attributes.Append(isitalic);
            isstrikeout = parentNode.OwnerDocument.CreateAttribute(TagConstants.FONT_STRIKEOUT_ATTRIBUTE);
            isstrikeout.Value = font.Strikeout.ToString();
            node.Attributes.Append(isstrikeout);
            isunderline = parentNode.OwnerDocument.CreateAttribute(TagConstants.FONT_UNDERLINE_ATTRIBUTE);
            isunderline.Value = font.Underline.ToString();
            node.Attributes.Append(isunderline);
            parentNode.AppendChild(node);
        }

        /// <summary>
        /// Shared helper for single text children, used by the range writer.
        /// </summary>
        private void AddNodeWithInnerText(XmlNode parentNode, string name, string innerText)
        {
            XmlNode node;

            node = parentNode.OwnerDocument.CreateElement(name);
            node.InnerText = innerText;
            parentNode.AppendChild(node);
        }

        /// <summary>
        /// Creates a new CultureInfo from the settings-file culture name on each call and returns
        /// its NumberFormat, which implements IFormatProvider. Reading and writing both use this
        /// provider, so the decimal format stays the same across machines.
        /// </summary>
        private IFormatProvider GetFormatProvider()
        {
            CultureInfo ci;

            ci = new CultureInfo(TagConstants.SETTINGS_FILE_CULTURE_NAME);
            return ci.NumberFormat;
        }

        /// <summary>
        /// Turns a child's text into a bool with a fallback. Missing text becomes an empty string,
        /// which bool.TryParse rejects. For example, "true" or "True" gives true, while "yes" or a
        /// missing element gives defaultValue.
        /// </summary>
        private bool GetValue(XmlNode settingsNode, string tag, bool defaultValue)
        {
            string value;
            bool valueToReturn;
            object temp;

            temp = settingsNode.GetString(tag);
            if (temp == null)
            {
                temp = string.Empty;
            }
            value = (string)temp;
            valueToReturn = defaultValue;
            // On failure TryParse sets valueToReturn to false, overwriting the earlier assignment,
            // so defaultValue has to be returned explicitly below.
            if (bool.TryParse(value, out valueToReturn))
            {
                return valueToReturn;
            }
            return defaultValue;
        }

        /// <summary>
        /// Turns a child's text into an ImportIDMappingMode, keeping defaultValue on any failure. A
        /// missing element becomes an empty string, which Enum.Parse rejects.
        /// </summary>
        private ImportIDMappingMode GetValue(XmlNode settingsNode, string tag, ImportIDMappingMode defaultValue)
        {
            string value = string.Empty;
            ImportIDMappingMode valueToReturn = defaultValue;
            value = settingsNode.GetString(tag) ?? string.Empty;
            try
            {
                // Enum.Parse accepts member names and numeric text. "2" gives the value 2 even if
                // no member has it, while an empty or unknown name throws, and the catch below
                // leaves defaultValue in place.
                valueToReturn = (ImportIDMappingMode)Enum.Parse(typeof(ImportIDMappingMode), value);
            }
            catch (Exception) { }
            return valueToReturn;
        }
        #endregion
    }
}
