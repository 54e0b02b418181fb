/*
 * Holds the version strings for the 12 line and maps a full version string to a service-pack
 * label; RegistryKey is the subkey name MicrosoftOfficeAllVersionChecker matches.
 */
namespace EvtaRix.NET.Base.Helper.Environment
{
    public class MicrosoftOffice12VersionChecker
    {
        public static string BaseVersionString
        {
            get { return "12.0.4518.1014"; }
        }

        public static System.Version BaseVersion
        {
            get { return new System.Version(BaseVersionString); }
        }

        public const string Office12SP1Version = "12.0.6213.1000";

        public const string Office12SP2Version = "12.0.6425.1000";

        public static string RegistryKey
        {
            get { return "12.0"; }
        }

        public static string GetSPLevelDisplayName(string version)
        {
            // Matching is exact, so "12.0.6425.1000" gives "SP2", while BaseVersionString or any
            // other text gives an empty string.
            switch (version)
            {
                case Office12SP1Version:
                    return "SP1";
                case Office12SP2Version:
                    return "SP2";
                default:
                    return string.Empty;
            }

        }
    }
}
