/*
 * Holds the version strings for the 11 line; BaseVersion parses the no-service-pack string into a
 * new System.Version on every read, and RegistryKey is the subkey name
 * MicrosoftOfficeAllVersionChecker matches.
 */
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Types;

namespace EvtaRix.NET.Base.Helper.Environment
{
    public static class MicrosoftOffice11VersionChecker
    {
        public const string Office11NoSPVersion = "11.0.5614.0";

        public static string BaseVersionString
        {
            get { return Office11NoSPVersion; }
        }

        public static System.Version BaseVersion
        {
            get { return new System.Version(BaseVersionString); }
        }

        public const string Office11SP1Version = "11.0.6355.0";

        public const string Office11SP2Version = "11.0.7969.0";
        public const string Office11SP3Version = "11.0.8173.0";

        public static string RegistryKey
        {
            get { return "11.0"; }
        }
    }
}
