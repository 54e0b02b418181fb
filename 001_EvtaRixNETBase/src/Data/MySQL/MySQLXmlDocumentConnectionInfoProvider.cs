using System.Xml;
using System.Collections.Generic;
using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Data.MySQL.Schema;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.NET.Base.Data.MySQL
{
    public class MySQLXmlDocumentConnectionInfoProvider : AbstractSpecificXmlDocumentConnectionInfoProvider
    {
        public MySQLXmlDocumentConnectionInfoProvider(IEncryptor encryptor)
            : base(encryptor)
        {
        }

        public override void FillSpecificConnectionInfo(XmlDocument doc, IList<IConnectionInfo> connectionInfos)
        {
            // MySQL
            XmlNodeList mySqlNodes = doc.GetElementsByTagName("MySQLConnectionInfo");
            foreach (XmlNode mySqlNode in mySqlNodes)
            {
                MySQLConnectionInfo mySqlCi = new MySQLConnectionInfo();
                FillGeneralConnectionInfo(mySqlCi, mySqlNode);
                mySqlCi.HostName = mySqlNode.GetString("HostName");
                mySqlCi.Port = mySqlNode.GetNullableInt32("Port");
                mySqlCi.Database = mySqlNode.GetString("Database");
                connectionInfos.Add(mySqlCi);
            }
        }

        public override void SaveSpecificConnectionInfo(XmlDocument doc, XmlNode rootNode, IConnectionInfo ci)
        {
            MySQLConnectionInfo mysqlConnectionInfo = ci as MySQLConnectionInfo;
            if (mysqlConnectionInfo == null)
            {
                return;
            }

            XmlElement mysqlConnectionInfoNode = doc.CreateElement("MySQLConnectionInfo");
            rootNode.AppendChild(mysqlConnectionInfoNode);
            SaveGeneralConnectionInfo(doc, mysqlConnectionInfoNode, ci);

            XmlNode hostnameElement = doc.CreateElement("HostName");
            hostnameElement.InnerText = mysqlConnectionInfo.HostName;
            mysqlConnectionInfoNode.AppendChild(hostnameElement);

            XmlNode portElement = doc.CreateElement("Port");
            portElement.InnerText = string.Empty;
            if (mysqlConnectionInfo.Port != null)
            {
                portElement.InnerText = mysqlConnectionInfo.Port.ToString();
            }
            mysqlConnectionInfoNode.AppendChild(portElement);

            XmlNode databaseNameElement = doc.CreateElement("Database");
            databaseNameElement.InnerText = mysqlConnectionInfo.Database;
            mysqlConnectionInfoNode.AppendChild(databaseNameElement);
        }
    }
}
