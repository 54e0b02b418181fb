/*
 * Carries a data provider's connection timeout, which the parameterless constructor sets to 10 and
 * the property can later change.
 */
namespace EvtaRix.NET.Base.Data
{
    public class DataProviderSettings : IDataProviderSettings
    {
        public DataProviderSettings() : this(10)
        {
        }

        public DataProviderSettings(int connectionTimeout)
        {
            ConnectionTimeout = connectionTimeout;
        }

        public int ConnectionTimeout { get; set; }
    }
}
