/*
 * Holds the printing options shown under a Printing category in a property grid. Serializable,
 * public read/write properties and a public parameterless constructor suit it to serialization.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;


namespace EvtaRix.JChemExcel.Base.Settings
{
	[Serializable]
	public class PrintingSettings
	{
		
		private bool _displayMoleculesOnBackStageView;
		
		private PrintingMode _printingMode;
		
		[Category("Printing")]
		[DisplayName("Backstage View Molecule Printing (Office 2010)")]
		[Description("Display molecules on Backstage View Print tab automatically. \r\n (It might take time to be completed in the case of huge number of molecules.)")]
		[TypeConverter(typeof(bool))]
		public bool DisplayMoleculesOnBackStageView
		
		{
			get
			{
				return this._displayMoleculesOnBackStageView;
			}
			set
			{
				this._displayMoleculesOnBackStageView = value;
			}
		}
		
		[Category("Printing")]
		[Description("Set the default printing mode.")]
		[DisplayName("Printing Mode")]
		[TypeConverter(typeof(PrintingMode))]
		public PrintingMode DefaultPrintingMode
		
		{
			get
			{
				return this._printingMode;
			}
			set
			{
				this._printingMode = value;
			}
		}

		/// <summary>
		/// Both fields start at their defaults: false for the backstage flag, and PrintingMode's
		/// zero value for the printing mode.
		/// </summary>
		public PrintingSettings()
		{
		}
	}
}
