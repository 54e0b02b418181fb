/*
 * Holds the add-in's user settings as one XML-serializable object, and exposes some of them to a
 * property grid through component-model attributes. The constructor sets scalar defaults and then
 * creates each nested settings object, so a new instance never has a null child.
 * CreateDefaultSettings builds on that with startup-path directories and molecule caching turned
 * on. SetShowSplashScreenReadOnlyAttribute rewrites attribute state through reflection to lock one
 * grid entry, and OnChanged notifies each subscriber in isolation.
 */
using System;
using System.Linq;
using System.Drawing.Design;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Diagnostics;
using System.Reflection;
using System.Xml.Serialization;
using System.IO;
using EvtaRix.NET.Base.Logger;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Chemistry.Rendering;
using EvtaRix.JChemExcel.Base.Settings.Functions;

namespace EvtaRix.JChemExcel.Base.Settings
{
	[Serializable()]
	public partial class JChemExcelSettings : IJChemExcelSettings
	{
		/// <summary>
		/// Backs LoggingLevel, the only property in this class whose setter raises Changed.
		/// </summary>
		private LoggingLevel _loggingLevel;
		private string tempDirectory;
		private string lastOpenDirectory;
		private ImportIDMappingMode _IdImportMode;
		private bool _showOnlyFavourites;
		private bool _showSplashScreen;
		private string lastSaveDirectory;
		private ActionSettings actionSettings;
		private FunctionSettings functionSettings;
		private AdvancedJChemExcelSettings advancedJChemExcelSettings;
		private bool _do2DCleanDuringStringConversion;

		#region constructor
		/// <summary>
		/// Scalar defaults are set first and the nested settings objects last;
		/// DisableStructureDrawingWhenExcelDialogVisible depends on advancedJChemExcelSettings
		/// being non-null, which only holds after this constructor finishes.
		/// </summary>
		public JChemExcelSettings()
		{
			// WARN matches the DefaultValue on LoggingLevel, so the property grid shows the
			// untouched value as a default rather than as a change.
			_loggingLevel = LoggingLevel.WARN;

			tempDirectory = String.Empty;

			LastOpenDirectory = String.Empty;

			_showSplashScreen = true;

			LastSaveDirectory = String.Empty;

			LoadSettings(this);

			this.StructureDrawingSettings = new StructureDrawingSettings();
			this.StructureEditorSettings = new StructureEditorSettings();
			this.StructureSheetSettings = new StructureSheetSettings();
			this.DatabaseConnectionSettings = new DatabaseConnectionSettings();
			this.actionSettings = new ActionSettings();

			this.functionSettings = new FunctionSettings();
			this.advancedJChemExcelSettings = new AdvancedJChemExcelSettings();

			this.LoggingSettings = new LoggingSettings();
			this.CacheSettings = new CacheSettings();
			ImageConversion = new ImageConversionSettings();
			this.FormattingSettings = new FormattingSettings();
			this.LicensingSettings = new LicensingSettings();

			Printing = new PrintingSettings();
		}
		#endregion
		#region implementation

		/// <summary>
		/// Makes the ShowSplashScreen row read-only or editable in a property grid by changing the
		/// attribute instances that the TypeDescriptor hands out, rather than by swapping in new
		/// attributes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetShowSplashScreenReadOnlyAttribute(bool isReadOnly)
		{
			// The property name comes from an expression rather than a string literal, so renaming
			// ShowSplashScreen keeps this lookup valid.
			var property = TypeDescriptor.GetProperties(GetType())[EvtaRix.NET.Base.ComponentModel.ExpressionExtensions.GetPropertyName(() => ShowSplashScreen)];

			// The ReadOnly(false) and Description attributes on ShowSplashScreen guarantee that
			// both lookups find an instance; without them the "as" casts give null and the field
			// access throws.
			var isReadOnlyAttribute = property.Attributes[typeof(ReadOnlyAttribute)] as ReadOnlyAttribute;
			// Relies on the framework attribute's private field being named isReadOnly; if
			// GetField finds no such field it returns null and SetValue throws.
			FieldInfo readOnlyField = isReadOnlyAttribute.GetType().GetField("isReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);
			readOnlyField.SetValue(isReadOnlyAttribute, isReadOnly);

			// Only the true case rewrites the description, so passing false later leaves the
			// replaced text in place.
			if (isReadOnly)
			{
				var description = property.Attributes[typeof(DescriptionAttribute)] as DescriptionAttribute;
				FieldInfo descriptionField = description.GetType().GetField("description", BindingFlags.Instance | BindingFlags.NonPublic);
				descriptionField.SetValue(description, "This property can only be change in JChemExcel.config.");
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public static string ApplicationDataDirectory
		{
			get
			{
				return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), EvtaRix.JChemExcel.Base.Constants.EVTARIX_DIR);
			}
		}


		#region CacheSettings
		/// <summary>
		/// Browsable(false) hides this nested object from the grid, but XML serialization still
		/// writes it because it has a public getter and setter.
		/// </summary>
		[Browsable(false)]
		public CacheSettings CacheSettings { set; get; }
		#endregion

		#region LoggingLevel
		[DisplayName("Logging Level")]
		[Browsable(true)]
		[Description("Logging Level")]
		[Category("Logging")]
		[DefaultValue(LoggingLevel.WARN)]
		public LoggingLevel LoggingLevel
		{
			// Assigning any value, even the current one, calls OnChanged.
			get { return _loggingLevel; }
			set
			{
				_loggingLevel = value;
				OnChanged();
			}
		}
		#endregion

		#region LoggingSettings
		[Browsable(false)]
		public LoggingSettings LoggingSettings { set; get; }
		#endregion

		#region LicensingSettings
		[Browsable(false)]
		public LicensingSettings LicensingSettings { set; get; }
		#endregion

		#region TempDirectory
		[Browsable(false)]
		public string TempDirectory
		{
			// Ignores the tempDirectory field and returns the system temp path on each read.
			// Because there is no setter, XmlSerializer leaves it out of the file.
			get
			{
				try
				{
					return Path.GetTempPath();
				}
				catch (Exception)
				{
					// Failures of GetTempPath, such as a security exception, yield an empty string
					// instead of propagating.
					return String.Empty;
				}
			}
		}
		#endregion

		#region LastOpenDirectory
		[Category("Directories")]
		[Browsable(false)]
		[Editor(typeof(FolderBrowserUITypeEditor), typeof(UITypeEditor))]
		[DisplayName("Last Open File Directory")]
		[Description("Last used directory for file open.")]
		public string LastOpenDirectory
		{
			get { return lastOpenDirectory; }
			set { lastOpenDirectory = value; }
		}
		#endregion

		#region DefaultDataBaseFieldFilter
		[Category("Field Filtering")]
		[Browsable(true)]
		[Editor(typeof(OpenFileDialogSettingUIEditor), typeof(UITypeEditor))]
		[DisplayName("Default Database Field Filter")]
		[Description("A default .xml file can be selected here, which defines the previously saved fields to be imported from database.")]
		public string DefaultDataBaseFieldFilter { get; set; }
		#endregion

		#region DefaultFileFieldFilter
		[Category("Field Filtering")]
		[Browsable(true)]
		[Editor(typeof(OpenFileDialogSettingUIEditor), typeof(UITypeEditor))]
		[DisplayName("Default File Field Filter")]
		[Description("A default .xml file can be selected here, which defines the previously saved fields to be imported from file.")]
		public string DefaultFileFieldFilter { get; set; }
		#endregion

		#region IdImportMode
		/// <summary>
		/// Controls the default ID importing mode of molecule columns:<br />
		/// - always use IDs from other columns if present<br />
		/// - do not use imported IDs<br />
		/// - automatic detection of imported IDs
		/// </summary>
		[Category("Field Filtering")]
		[Browsable(true)]
		[DisplayName("ID import mode")]
		[DefaultValue(ImportIDMappingMode.False)]
		public ImportIDMappingMode IdImportMode
		{
			// Plain storage with no change notification; DefaultValue(False) marks False as the
			// reset value in the grid.
			get { return _IdImportMode; }
			set { _IdImportMode = value; }
		}
		#endregion

		#region UseConditionalFormatting
		[Category("Clipboard")]
		[Browsable(true)]
		[DisplayName("Conditional formatting")]
		[Description("Use conditional formatting for clipboard copy")]
		[DefaultValue(false)]
		public bool UseConditionalFormatting { get; set; }
		#endregion

		#region ShowOnlyFavourites
		[Category("Field Filtering")]
		[Browsable(true)]
		[DisplayName("Show only favourite tables")]
		[Description("Show only favourite tables")]
		[DefaultValue(false)]
		public bool ShowOnlyFavourites
		{
			get { return _showOnlyFavourites; }
			set { _showOnlyFavourites = value; }
		}
		#endregion

		#region ShowSplashScreen
		/// <summary>
		/// RefreshProperties.All makes the grid re-read every property when this one changes, which
		/// lets a read-only state set by SetShowSplashScreenReadOnlyAttribute show up.
		/// </summary>
		[Category("Misc")]
		[RefreshProperties(RefreshProperties.All)]
		[ReadOnly(false)]
		[Browsable(true)]
		[DisplayName("Show splash screen")]
		[Description("Show splash screen")]
		[DefaultValue(true)]
		public bool ShowSplashScreen
		{
			get { return _showSplashScreen; }
			set { _showSplashScreen = value; }
		}
		#endregion

		#region LastSaveDirectory
		[Category("Directories")]
		[Browsable(false)]
		[Editor(typeof(FolderBrowserUITypeEditor), typeof(UITypeEditor))]
		[DisplayName("Last Save File Directory")]
		[Description("Last used directory for file save.")]
		public string LastSaveDirectory
		{
			get { return lastSaveDirectory; }
			set { lastSaveDirectory = value; }
		}
		#endregion

		#region Formatting Settings
		[Browsable(false)]
		public FormattingSettings FormattingSettings { set; get; }
		#endregion

		#region StructureDrawingSettings
		[Browsable(false)]
		public StructureDrawingSettings StructureDrawingSettings { set; get; }
		#endregion

		#region StructureEditorSettings
		[Browsable(false)]
		public StructureEditorSettings StructureEditorSettings { set; get; }
		#endregion

		#region StructureSheetSettings
		[Browsable(false)]
		public StructureSheetSettings StructureSheetSettings { set; get; }
		#endregion

		#region DatabaseConnectionSettings
		[Browsable(false)]
		public DatabaseConnectionSettings DatabaseConnectionSettings { set; get; }
		#endregion

		[Browsable(false)]
		public ActionSettings ActionSettings
		{
			set { actionSettings = value; }
			get { return actionSettings; }
		}

		#region FunctionSettings
		[Browsable(false)]
		public FunctionSettings FunctionSettings
		{
			set { functionSettings = value; }
			get { return functionSettings; }
		}
		#endregion

		#region AdvancedJChemExcelSettings
		[Browsable(false)]
		public AdvancedJChemExcelSettings AdvancedJChemExcelSettings
		{
			set { advancedJChemExcelSettings = value; }
			get { return advancedJChemExcelSettings; }
		}
		#endregion

		#region DisableStructureDrawingWhenExcelDialogVisible
		[Category("Misc")]
		[DisplayName("Structure Drawing Behaviour - Excel Dialogs")]
		[Description("Automatically switching off structure drawing while special Excel dialogs are visible, " +
			"e.g. editing function arguments with cross-references to other worksheets")]
		[Browsable(true)]
		public bool DisableStructureDrawingWhenExcelDialogVisible
		{
			// Writes through to the nested advanced settings, so the grid row and
			// AdvancedJChemExcelSettings share one stored value; assigning null to
			// AdvancedJChemExcelSettings makes this accessor throw.
			set { advancedJChemExcelSettings.DisableStructureDrawingWhenExcelDialogVisible = value; }
			get { return advancedJChemExcelSettings.DisableStructureDrawingWhenExcelDialogVisible; }
		}
		#endregion

		#region factory method
		/// <summary>
		/// Returns the interface, so callers get the constructor's defaults plus the startup-path
		/// directories and caching set here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IJChemExcelSettings CreateDefaultSettings()
		{
			JChemExcelSettings settings = new JChemExcelSettings();
			// Both directory fields start at the application's startup folder instead of the empty
			// strings the constructor leaves.
			settings.LastOpenDirectory = Application.StartupPath;
			settings.LastSaveDirectory = Application.StartupPath;

			// CacheSettings is non-null here because the constructor has already created it.
			settings.CacheSettings.CacheMolecules = true;
			return settings;
		}
		#endregion factory method

		#region Do2DCleanDuringStringConversion
		[Category("Misc")]
		[DisplayName("2D clean during string conversion")]
		[Browsable(true)]
		[Description("Do 2D clean or not during the string conversion.")]
		[DefaultValue(true)]
		public bool Do2DCleanDuringStringConversion
		{
			// Plain storage with no change notification.
			get
			{
				return _do2DCleanDuringStringConversion;
			}

			set
			{
				_do2DCleanDuringStringConversion = value;
			}
		}
		#endregion Do2DCleanDuringStringConversion

		#region Printing
		[Browsable(false)]
		public PrintingSettings Printing {
			get;
			set;
		}
		#endregion

		#region ImageConversion
		[Browsable(false)]
		public ImageConversionSettings ImageConversion {
			get;
			set;
		}
		#endregion

		/// <summary>
		/// The constructor's defaults stand; the settings providers read the settings file.
		/// </summary>
		private static void LoadSettings(JChemExcelSettings settings)
		{
		}

		#region event related
		/// <summary>
		/// Raised only through OnChanged.
		/// </summary>
		public event EventHandler Changed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void OnChanged()
		{
			if (this.Changed != null)
			{
				// Taking the invocation list once fixes which subscribers this call reaches, even
				// if a handler subscribes or unsubscribes during the loop.
				foreach (Delegate d in this.Changed.GetInvocationList())
				{
					try
					{
						// DynamicInvoke wraps handler exceptions in TargetInvocationException, and
						// the catch below discards them, so the caller never learns that a handler
						// failed.
						d.DynamicInvoke(new object[] { this, EventArgs.Empty });
					}
					catch { } // empty catch by design
				}
			}
		}
		#endregion event related
		#endregion implementation
	}
}
