/*
 * Holds one Oracle client home: name, path and default flag are fixed at construction, while
 * ClientVersion stays settable.
 */
using EvtaRix.NET.Base.Data.Oracle;
using EvtaRix.NET.Base.ExtensionMethods;
using System.IO;

namespace EvtaRix.NET.Base.Data.Oracle
{
	public class OracleHome : IOracleHome
	{
		private readonly string name;
		private readonly string path;
		private readonly bool isDefault;
		#region Constructor

		public OracleHome (bool isDefault, string name, string path)
		{
			this.name = name;
			this.path = path;
			this.isDefault = isDefault;
		}

		public OracleHome (string clientVersion, bool isDefault, string name, string path) 
			: this (isDefault, name, path)
		{
			// ClientVersion is set only by this constructor or its setter; otherwise it stays
			// null.
			ClientVersion = clientVersion;
		}

		#endregion

		#region IOracleHome Members

		public string Name {
			get { return name; }
		}

		public string Path {
			get { return path; }
		}

		public bool IsDefault {
			get { return isDefault; }
		}

		public string ClientVersion { get; set; }

		#endregion

	}
}
