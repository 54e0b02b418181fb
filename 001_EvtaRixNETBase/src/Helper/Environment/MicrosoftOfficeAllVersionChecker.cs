/*
 * Lists installed Office versions from the registry: it fetches the subkey names under the Office
 * key, checks each known RegistryKey against them, and reads LastProduct under
 * Common\ProductVersion for each one present. Each result goes to AppendLineIf, and the builder's
 * text is returned.
 */
using System.Linq;
using System.Text;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Types;

namespace EvtaRix.NET.Base.Helper.Environment
{
    public static class MicrosoftOfficeAllVersionChecker
    {
        private const string MicrosoftOfficeRegKeyName = @"Software\Microsoft\Office\";
        private const string ProductVersionRegKeyName = @"Common\ProductVersion";
        private const string VersionRegValueName = "LastProduct";

        public static string GetInstalledVersions()
        {
            var subKeyNames = RegistryHelper.GetLocalMachineSubkeyNames(MicrosoftOfficeRegKeyName);
            var result = new StringBuilder();
            result.AppendLineIf(CheckRegistryValue(subKeyNames, MicrosoftOffice11VersionChecker.RegistryKey));
            result.AppendLineIf(CheckRegistryValue(subKeyNames, MicrosoftOffice12VersionChecker.RegistryKey));
            return result.ToString();
        }

        private static string CheckRegistryValue(string[] subKeyNames, string registryKey)
        {
            // With no subkeys, this returns a message instead of a version, so both calls in
            // GetInstalledVersions receive that same message.
            if (subKeyNames == null || subKeyNames.Length <= 0)
            {
                return "There is not any installed Microsoft Office.";
            }
            // Contains compares whole strings exactly, so the subkey must be named exactly "11.0"
            // or "12.0".
            if (subKeyNames.Contains(registryKey))
            {
                return GetRegistryValue(registryKey);
            }
            return string.Empty;
        }

        private static string GetRegistryValue(string registryKey)
        {
            FoundValue<string> value = RegistryHelper.GetRegistryValue<string>(
                string.Format("{0}\\{1}\\{2}", MicrosoftOfficeRegKeyName, registryKey, ProductVersionRegKeyName),
                VersionRegValueName);
            // A missing value gives an empty string, the same result as an absent subkey.
            if (!value.Found)
            {
                return string.Empty;
            }
            return value.Value;
        }
    }
}
