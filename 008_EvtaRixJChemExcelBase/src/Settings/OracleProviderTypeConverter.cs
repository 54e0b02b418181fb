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
			string[] s = new string[4];
			s[0] = "ODP.NET";
			s[1] = "JChem Oracle .NET";
			s[2] = "JChem Oracle .NET (HTTP)";
			s[3] = "JChem Oracle JDBC (THIN)";
			return new TypeConverter.StandardValuesCollection(s);
		}
	}
}
