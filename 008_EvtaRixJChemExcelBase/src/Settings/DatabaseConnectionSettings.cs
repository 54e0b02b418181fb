using System;
using System.ComponentModel;

namespace EvtaRix.JChemExcel.Base.Settings
{
    /// <summary>
    /// Database connection settings, oracle data provider.
    /// </summary>
    [Serializable()]
    public class DatabaseConnectionSettings : IDatabaseConnectionSettings
    {
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public DatabaseConnectionSettings()
        {
            //Defaults
            OracleProviderName = "ODP.NET, Managed Driver";
        }
        #endregion
        #region Properties

        /// <summary>
        /// Name of Oracle data provider
        /// </summary>
        [TypeConverter(typeof(OracleProviderTypeConverter))]
        [Category("Oracle")]
        [DisplayName("Oracle Provider")]
        [Description("Oracle Provider.")]
        public string OracleProviderName { get; set; }
        #endregion
    }
}
