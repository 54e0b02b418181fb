using System.Collections.Generic;
using System.Xml;

using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.NET.Base.Data.Connection
{
    /// <summary>
    /// The base of the vendor XML connection stores: it reads and writes the values every
    /// connection has. The password is written only when it is to be saved, encrypted by the
    /// given encryptor when the connection asks for it.
    /// </summary>
    public abstract class AbstractSpecificXmlDocumentConnectionInfoProvider : ISpecificXmlDocumentConnectionInfoProvider
    {
        protected AbstractSpecificXmlDocumentConnectionInfoProvider(IEncryptor encryptor)
        {
            Encryptor = encryptor.CheckNull("encryptor");
        }

        protected IEncryptor Encryptor { get; private set; }

        public abstract void FillSpecificConnectionInfo(XmlDocument doc, IList<IConnectionInfo> connectionInfo);

        public abstract void SaveSpecificConnectionInfo(XmlDocument doc, XmlNode rootNode, IConnectionInfo ci);

        protected void FillGeneralConnectionInfo(IConnectionInfo ci, XmlNode node)
        {
            ci.Name = node.GetString("Name");
            ci.Username = node.GetString("Username");
            ci.IntegratedAuthentication = node.GetBoolean("IntegratedAuthentication");
            ci.SavePassword = node.GetBoolean("SavePassword");
            ci.EncryptPassword = node.GetBoolean("EncryptPassword");
            var password = node.GetString("Password");
            if (password != null)
            {
                ci.Password = ci.EncryptPassword ? Encryptor.DecryptText(password) : password;
            }
        }

        protected void SaveGeneralConnectionInfo(XmlDocument doc, XmlNode node, IConnectionInfo ci)
        {
            AppendElement(doc, node, "Name", ci.Name);
            AppendElement(doc, node, "Username", ci.Username);
            AppendElement(doc, node, "IntegratedAuthentication", ci.IntegratedAuthentication.ToString());
            AppendElement(doc, node, "SavePassword", ci.SavePassword.ToString());
            AppendElement(doc, node, "EncryptPassword", ci.EncryptPassword.ToString());
            if (ci.SavePassword && ci.Password != null)
            {
                AppendElement(doc, node, "Password", ci.EncryptPassword ? Encryptor.EncryptText(ci.Password) : ci.Password);
            }
        }

        private static void AppendElement(XmlDocument doc, XmlNode node, string name, string text)
        {
            XmlNode element = doc.CreateElement(name);
            element.InnerText = text;
            node.AppendChild(element);
        }
    }
}
