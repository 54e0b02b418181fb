/*
 * Reads from the HKEY_LOCAL_MACHINE hive with read-only access.
 */
namespace EvtaRix.NET.Base.Helper
{
    using System;
    using System.Globalization;
    using Microsoft.Win32;
    using EvtaRix.NET.Base.Types;

    public class RegistryHelper
    {
        /// <summary>
        /// A missing key yields an empty array rather than null.
        /// </summary>
        public static string[] GetLocalMachineSubkeyNames(string name)
        {
            RegistryKey rootkey = Registry.LocalMachine.OpenSubKey(name, false);
            if (rootkey == null)
            {
                return new string[0];
            }
            return rootkey.GetSubKeyNames();            
        }
        /// <summary>
        /// A missing key or value is reported as FoundValue(false). A present value is converted to
        /// T under the invariant culture, so the string "1.5" becomes the double 1.5 whatever the
        /// user's locale. A value that cannot be converted throws rather than reporting not found.
        /// </summary>
        public static FoundValue<T> GetRegistryValue<T>(string keyName, string valueName)
        {
            RegistryKey rootkey = Registry.LocalMachine.OpenSubKey(keyName, false);
            if (rootkey == null)
            {
                return new FoundValue<T>(false);
            }

            object obj = rootkey.GetValue(valueName, null);
            if (obj == null)
            {
                return new FoundValue<T>(false);
            }

            T value = (T)Convert.ChangeType(obj, typeof(T), CultureInfo.InvariantCulture);
            return new FoundValue<T>(true, value);  
        }
    }
}
