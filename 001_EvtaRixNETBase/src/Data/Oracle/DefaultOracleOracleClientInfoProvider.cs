/*
 * Reads Oracle client homes from the local machine registry and lists the net service names
 * defined in the default home's tnsnames.ora. GetServerList drives the flow: GetOracleHomes builds
 * the home list, First picks the home marked default, and ParseTNSNames turns that home's path
 * into a network\admin folder and pulls entry names out of the file with a regular expression.
 * Nothing is cached, so each call reads the registry and the file again.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO;
using System.Data.OracleClient;

using System.Text.RegularExpressions;
using System.Data;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Data.Schema;
using System.Linq;

namespace EvtaRix.NET.Base.Data.Oracle
{
	public class DefaultOracleOracleClientInfoProvider : IOracleClientInfoProvider
	{
		public IOracleHome[] GetOracleHomes ()
		{
			RegistryKey oracleRegistryKey = Registry.LocalMachine.OpenSubKey ("SOFTWARE\\Oracle", false);
			if (oracleRegistryKey == null)
				return new IOracleHome[0];
			RegistryKey allHomes = oracleRegistryKey.OpenSubKey ("All_Homes", false);

			List<IOracleHome> ret = new List<IOracleHome> ();

			if (allHomes != null) {
				string defaultHome = Convert.ToString (allHomes.GetValue ("DEFAULT_HOME", string.Empty));
				string[] subKeyNames = allHomes.GetSubKeyNames();

				foreach (string subKeyName in subKeyNames) {
					RegistryKey home = allHomes.OpenSubKey (subKeyName, false);
					string name = Convert.ToString (home.GetValue ("NAME", string.Empty));
					string path = Convert.ToString (home.GetValue ("PATH", string.Empty));
					path.CombinePath ("network").CombinePath ("admin");
					
					bool isDefault = false;
					// The home's NAME is compared to DEFAULT_HOME ignoring case; if no name
					// matches, no home is default.
					if (name.Equals (defaultHome, StringComparison.InvariantCultureIgnoreCase))
						isDefault = true;
					
					OracleHome oracleHome = new OracleHome (isDefault, name, path);
					ret.Add (oracleHome);
				}
			} else {
				// Without All_Homes a single home is assumed and marked default; its path and name
				// are the first non-empty values found under SOFTWARE\Oracle, or empty strings
				// when none exist, since Convert.ToString turns a null result into an empty
				// string.
				string path = Convert.ToString (FindFirstKeyValue ("ORACLE_HOME", oracleRegistryKey));
				string name = Convert.ToString (FindFirstKeyValue ("ORACLE_HOME_NAME", oracleRegistryKey));				

				OracleHome oracleHome = new OracleHome (true, name, path);
				ret.Add (oracleHome);
			}

			return ret.ToArray ();
		}

		/// <summary>
		/// Depth-first: the key's own value wins, then each subkey in GetSubKeyNames order is
		/// searched fully before the next; null means no non-empty value exists anywhere below.
		/// </summary>
		private object FindFirstKeyValue (string name, RegistryKey parentKey)
		{
			string value = Convert.ToString (parentKey.GetValue (name, string.Empty));
			if (!string.IsNullOrEmpty(value)) {
				return value;
			}

			string[] subKeyNames = parentKey.GetSubKeyNames();
			foreach (string subKeyName in subKeyNames) {
				RegistryKey subKey = parentKey.OpenSubKey (subKeyName, false);
				value = Convert.ToString(FindFirstKeyValue (name, subKey));
				if (!string.IsNullOrEmpty(value))
					return value;
			}

			return null;
		}

		private string GetTNSNamesPathFromOracleHomePath(string oracleHomePath)
		{
			return oracleHomePath.CombinePath ("network").CombinePath ("admin");
		}

		public List<string> ParseTNSNames (IOracleHome oracleHome)
		{
			List<string> ret = new List<string> ();

			// Matches an entry header such as ORCL = ( at the start of the text or after a
			// newline; the [^\(] slot keeps lines whose first non-blank character is an opening
			// parenthesis from being read as names, and the '=' every match contains means
			// IndexOfAny below always finds a position.
			string expression = "(?:^|[\\n])[\\s]*[^\\(][a-zA-Z0-9_.]+[\\s]*=[\\s]*\\(";

			string tnsnamesPath = GetTNSNamesPathFromOracleHomePath (oracleHome.Path);

			string tnsnamesFilePath = Path.Combine(tnsnamesPath, "tnsnames.ora");
			FileInfo fileInfo = new FileInfo(tnsnamesFilePath);
			// An empty file gives an empty list; a missing file makes Length throw
			// FileNotFoundException.
			if (fileInfo.Length==0){
				return ret;
			}
			
			

			for(int i=0 ; i<Regex.Matches(File.ReadAllText(fileInfo.FullName), expression).Count; i++){
				// For example a match of "\nORCL = (" trims to "ORCL = (" and is cut at the first
				// space, giving ORCL; "MYDB=(" is cut at '=', giving MYDB.
				ret.Add(Regex.Matches(File.ReadAllText(fileInfo.FullName), expression)[i].Value.Trim().Substring(0, Regex.Matches(File.ReadAllText(fileInfo.FullName), expression)[i].Value.Trim().IndexOfAny(new char[] { ' ', '\t', '\r', '\n', '=' })));
			}

			return ret;
		}

		public string[] GetServerList ()
		{
			// First throws InvalidOperationException when no home is default, including when there
			// is no Oracle registry key.
			IOracleHome oracleHome = GetOracleHomes().First (x => x.IsDefault);
			return ParseTNSNames (oracleHome).ToArray ();
		}
	}
}
