/*
 * Gives a property grid a fixed drop-down of four Oracle provider names.
 * GetStandardValuesExclusive is not overridden, so the base TypeConverter reports the list as not
 * exclusive.
 */
using System.ComponentModel;


namespace EvtaRix.JChemExcel.Base.Settings
{
	public class OracleProviderTypeConverter : TypeConverter
	{

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			string[] values = new string[4];
			values[0] = "ODP.NET";
			values[1] = "JChem Oracle .NET";
			values[2] = "JChem Oracle .NET (HTTP)";
			values[3] = "JChem Oracle JDBC (THIN)";
			return new TypeConverter.StandardValuesCollection(values);
		}
	}
}
