namespace EvtaRix.JChemExcel.Base.Settings
{
	using EvtaRix.NET.Base.Chemistry.Rendering;
	using EvtaRix.NET.Base.Services;
	using EvtaRix.JChemExcel.Base.Services;
	using System;
	using System.Collections.Generic;
	using System.IO;

	/// <summary>
	/// Base class of ISettingsProvider implementors.
	/// </summary>
	public abstract class AbstractXmlFileSettingsProvider : ISettingsProvider
	{
		/// <summary> Name of the settings file. </summary>
		protected static string settingsFileName;

		static AbstractXmlFileSettingsProvider()
		{
			AbstractXmlFileSettingsProvider.settingsFileName = "JChemExcelSettings.xml";
		}

		/// <sumary> The settings. </sumary>
		protected IJChemExcelSettings settings;

		/// <summary> File provider. </summary>
		private IFileSystemProvider fileProvider;
		/// <summary> Exception handler. </summary>
		protected IJChemExcelExceptionHandler exceptionHandler;
		/// <summary> List of known upgraders. </summary>
		private List<IJChemExcelSettingsUpgrader> knownSettingsUpgraders;

		/// <summary> Initializes a new instance of the <see cref="T:EvtaRix.JChemExcel.Base.Settings.AbstractXmlFileSettingsProvider"/> class. </summary>
		/// <param name="fileProvider"> File provider. </param>
		/// <param name="exceptionHandler"> Exception handler. </param>
		/// <exception cref="ArgumentNullException"> Thrown when an argument was null. </exception>
		public AbstractXmlFileSettingsProvider (IFileSystemProvider fileProvider, IJChemExcelExceptionHandler exceptionHandler)
		{
			if (fileProvider == null)
			{
				throw new ArgumentNullException("fileProvider cannot be null");
			}

			if (exceptionHandler == null)
			{
				throw new ArgumentNullException("exceptionHandler cannot be null");
			}

			this.fileProvider = fileProvider;
			this.exceptionHandler = exceptionHandler;

			knownSettingsUpgraders = new List<IJChemExcelSettingsUpgrader>();
			knownSettingsUpgraders.Add(new StructureDrawingSettingsUpgraderFiveSixZero());

			LoadSettings();
		}

		/// <summary> Gets or sets the settings. </summary>
		/// <value> The settings. </value>
		public IJChemExcelSettings Settings
		{
			get { return settings; }
			set { settings = value; }
		}

		/// <summary> Gets the file provider. </summary>
		/// <value> The file provider. </value>
		public IFileSystemProvider FileProvider
		{
			get { return fileProvider; }
		}

		/// <summary> Gets the exception handler. </summary>
		/// <value> The exception handler. </value>
		public IJChemExcelExceptionHandler ExceptionHandler
		{
			get { return exceptionHandler; }
		}

		/// <summary> Gets the name of the file. </summary>
		/// <value> The name of the file. </value>
		public static string SettingsFileFullName
		{
			get { return Path.Combine(JChemExcelSettings.ApplicationDataDirectory, settingsFileName); }
		}

		/// <summary> Creates the settings. </summary>
		public void CreateSettings ()
		{
			try
			{
				settings = JChemExcelSettings.CreateDefaultSettings();
			}
			catch (Exception e)
			{
				exceptionHandler.HandleException("IAbstractXmlFileSettingsProvider.CreateSettings error.", e);
			}

			SaveSettings();
		}

		/// <summary> Loads the settings. </summary>
		public void LoadSettings ()
		{
			try
			{
				string xml;
				if (fileProvider.FileExists(SettingsFileFullName))
				{
					xml = fileProvider.ReadTextFile(SettingsFileFullName);
					SetSettingsFromXml(xml);
					UpgradeSettings();
				}
				else
				{
					CreateSettings();
				}
			}
			catch (Exception e)
			{
				exceptionHandler.HandleException("IJChemExcelSettingsProvider.LoadSettings error.", e);
			}
		}

		/// <summary> Saves the settings. </summary>
		public void SaveSettings ()
		{
			try
			{
				string xml = CreateXmlFromSettings(settings);
				fileProvider.WriteTextFile(SettingsFileFullName, xml);
			}
			catch (Exception e)
			{
				exceptionHandler.HandleException("IJChemExcelSettingsProvider.SaveSettings error.", e);
			}
		}

		/// <summary> Upgrade settings to the most recent version </summary>
		public void UpgradeSettings ()
		{
			bool isSettingsChanged = false;

			if (this.Settings.StructureDrawingSettings == null)
			{
				this.Settings.StructureDrawingSettings = new StructureDrawingSettings();
			}

			foreach (IJChemExcelSettingsUpgrader settingsUpgrader in knownSettingsUpgraders)
			{
				isSettingsChanged = settingsUpgrader.UpgradeSettings(this.Settings);
			}

			if (isSettingsChanged)
			{
				this.SaveSettings();
			}
		}

		/// <summary> Creates the settings from xml string. </summary>
		/// <param name="xml"> The xml. </param>
		public abstract void SetSettingsFromXml (String xml);

		/// <summary> Creates the xml string from settings. </summary>
		/// <param name="settings"> The settings. </param>
		/// <returns> xml as a string. </returns>
		public abstract String CreateXmlFromSettings (IJChemExcelSettings settings);
	}
}
