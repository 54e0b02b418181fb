/*
 * Attaches a format string and a description to an enum field, exposing both through
 * IExcelFileExtension.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
	using System;
	using System.ComponentModel;

	[Serializable, AttributeUsage(AttributeTargets.Field)]
	public class ExcelFileExtensionAttribute : DescriptionAttribute, IExcelFileExtension
	{
		private readonly string format;
		private readonly Guid guid;

		public ExcelFileExtensionAttribute(string format, string description)
			: base(description)
		{
			this.format = format;
			guid = Guid.NewGuid();
		}

		public string Format
		{
			get { return format; }
		}

		/// <summary>
		/// Each instance gets a fresh Guid, so collections that deduplicate attributes by TypeId
		/// keep every instance instead of merging them by type.
		/// </summary>
		public override object TypeId
		{
			get { return guid; }
		}
	}
}
