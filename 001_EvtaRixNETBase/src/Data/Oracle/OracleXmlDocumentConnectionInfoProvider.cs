/*
 * Loads and saves Oracle connection settings in an XML document, passing the shared part through
 * the base class's FillGeneralConnectionInfo and SaveGeneralConnectionInfo. Loading first turns
 * each OracleConnectionInfo element into an OracleConnectionInfo, then adds entries built from
 * JDBCConnectionInfo and OracleTNSConnectionInfo elements, so all three shapes end up in one list.
 * Saving writes only the OracleConnectionInfo form.
 */
using System;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Data.Schema;
using System.Xml;
using System.Collections.Generic;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.Data.Oracle.Schema;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.NET.Base.Data.Oracle
{
	public class OracleXmlDocumentConnectionInfoProvider : AbstractSpecificXmlDocumentConnectionInfoProvider
	{
		#region Constructors

		public OracleXmlDocumentConnectionInfoProvider(IEncryptor encryptor) : base(encryptor)
		{
		}

		#endregion		

		#region IOracleXmlDocumentProvider Members

		public override void FillSpecificConnectionInfo (XmlDocument doc, IList<IConnectionInfo> connectionInfos)
		{
			// GetElementsByTagName finds matching elements at any depth in the document, not just
			// under the root.
			XmlNodeList nodeList = doc.GetElementsByTagName ("OracleConnectionInfo");
			foreach (XmlNode node in nodeList) {
				OracleConnectionInfo ci = new OracleConnectionInfo();
				FillGeneralConnectionInfo (ci, node);

				ci.OracleConnectionType = node.GetNullableEnum<OracleConnectionType> ("ConnectionType");
				ci.HostName = node.GetString ("Host");
				ci.Port = node.GetNullableInt32 ("Port");				
				ci.SID = node.GetString ("SID");
				ci.NetworkAlias = node.GetString ("NetworkAlias");
				ci.Direct = node.GetBoolean ("Direct");

				connectionInfos.Add (ci);
			}

			// import the jdbc and tns connection information for compatibility with earlier versions
			FillJDBCConnectionInfos (doc, connectionInfos);
			// Legacy entries are appended after all OracleConnectionInfo entries.
			FillOracleTNSConnectionInfos (doc, connectionInfos);
		}

		void FillJDBCConnectionInfos (XmlDocument doc, IList<IConnectionInfo> connectionInfos)
		{			
			XmlNodeList nodeList = doc.GetElementsByTagName ("JDBCConnectionInfo");
			foreach (XmlNode node in nodeList) {
				OracleConnectionInfo ci = new OracleConnectionInfo();
				ci.OracleConnectionType = OracleConnectionType.Basic;
				ci.Name = node.GetString ("WorkbookName");
				ci.Username = node.GetString ("Username");
				ci.Password = node.GetString ("Password");
				ci.SavePassword = node.GetBoolean("SavePassword");
				ci.EncryptPassword = node.GetBoolean ("EncryptPassword");

				string url = node.GetString ("Url");
				// Without a Url the entry is still added, with no host, port or SID.
				if (url != null) {
					// An entry whose Url has the wrong number of parts, or a port beyond Int32
					// range, is skipped whole rather than added with partial values.
					try {
						SetUrl (ci, url);
					} catch (ArgumentException) {
						continue;
					} catch (FormatException) {
						continue;
					} catch (OverflowException) {
						continue;
					}
				}

				connectionInfos.Add (ci);
			}			
		}

		void SetUrl (OracleConnectionInfo connectionInfo, string url)
		{
			if (connectionInfo == null) {
				throw new ArgumentNullException ("connectionInfo");
			}

			if (url == null) {
				throw new ArgumentNullException ("url");
			}

			// For example jdbc:oracle:thin:@dbhost:1521:ORCL splits into six parts: "@dbhost"
			// trimmed of '@' gives host dbhost, then port 1521 and SID ORCL. Any extra ':' changes
			// the count and is rejected.
			string[] splitUrl = url.Split (new char[]{':'});
			if (splitUrl.Length != 6)
				throw new ArgumentException ("Invalid URL");

			connectionInfo.HostName = splitUrl [3].Trim(new char[] {'@'});
			// A non-numeric port throws FormatException here; the caller then skips that entry.
			connectionInfo.Port = int.Parse (splitUrl [4]);
			connectionInfo.SID = splitUrl [5];
		}

		void FillOracleTNSConnectionInfos(XmlDocument doc, IList<IConnectionInfo> connectionInfos)
		{
			XmlNodeList nodeList = doc.GetElementsByTagName ("OracleTNSConnectionInfo");
			foreach (XmlNode node in nodeList) {
				OracleConnectionInfo ci = new OracleConnectionInfo();
				ci.OracleConnectionType = OracleConnectionType.TNS;
				ci.Name = node.GetString ("WorkbookName");
				ci.Username = node.GetString ("Username");
				ci.Password = node.GetString ("Password");
				ci.SavePassword = node.GetBoolean("SavePassword");
				ci.EncryptPassword = node.GetBoolean ("EncryptPassword");

				ci.NetworkAlias = node.GetString ("NetworkAlias");

				connectionInfos.Add (ci);
			}			
		}

		public override void SaveSpecificConnectionInfo (XmlDocument doc, XmlNode rootNode, IConnectionInfo ci)
		{
			OracleConnectionInfo oci = ci as OracleConnectionInfo;
			// Infos of any other type are skipped without writing anything.
			if (oci == null) {
				return;
			}

			XmlElement ociNode = doc.CreateElement ("OracleConnectionInfo");
			rootNode.AppendChild (ociNode);

			// Shared fields are written first, then the Oracle children in a fixed order.
			SaveGeneralConnectionInfo (doc, ociNode, ci);

			XmlNode connectionTypeNode = doc.CreateElement ("ConnectionType");
			// The enum name is written as text; loading reads it back through GetNullableEnum.
			connectionTypeNode.InnerText = oci.OracleConnectionType.ToString ();
			ociNode.AppendChild (connectionTypeNode);

			XmlNode hostNode = doc.CreateElement ("Host");
			// Each child element is written even when its value is null, as empty text.
			hostNode.InnerText = string.Empty;
			if (oci.HostName != null) {
				hostNode.InnerText = oci.HostName;
			}
			ociNode.AppendChild (hostNode);

			XmlNode portNode = doc.CreateElement ("Port");
			portNode.InnerText = string.Empty;
			if (oci.Port != null) {
				portNode.InnerText = oci.Port.ToString ();
			}
			ociNode.AppendChild (portNode);

			XmlNode sidNode = doc.CreateElement ("SID");
			sidNode.InnerText = string.Empty;
			if (oci.SID != null) {
				sidNode.InnerText = oci.SID;
			}
			ociNode.AppendChild (sidNode);

			XmlNode networkAliasNode = doc.CreateElement ("NetworkAlias");
			networkAliasNode.InnerText = string.Empty;
			if (oci.NetworkAlias != null) {
				networkAliasNode.InnerText = oci.NetworkAlias;
			}
			ociNode.AppendChild (networkAliasNode);

			XmlNode directNode = doc.CreateElement ("Direct");
			// bool.ToString writes True or False.
			directNode.InnerText = oci.Direct.ToString ();
			ociNode.AppendChild (directNode);
		}

		#endregion
	}
}
