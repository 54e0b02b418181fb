using System.Collections.Generic;
using System.Linq;
using System.Xml;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.Connection
{
    /// <summary>
    /// Defines providers providing doc entity saving and reading for one data base code.
    /// </summary>
    public interface ISpecificXmlDocumentConnectionInfoProvider
    {
        /// <summary>
        /// Fills the given <see cref="IConnectionInfo"/> list using the given <see cref="XmlDocument"/>.
        /// </summary>
        /// <param name="doc">The document to read the connection info from.</param>
        /// <param name="connectionInfo">The <see cref="IConnectionInfo"/> to fill with data.</param>
        void FillSpecificConnectionInfo(XmlDocument doc, IList<IConnectionInfo> connectionInfo);

        /// <summary>
        /// Save the given <see cref="IConnectionInfo"/> instance into the given <see cref="XmlDocument"/>, as a node next to the given rootNode
        /// </summary>
        /// <param name="doc">Document where data is stored.</param>
        /// <param name="rootNode">Node where data is placed.</param>
        /// <param name="ci">The <see cref="IConnectionInfo"/> to save.</param>
        void SaveSpecificConnectionInfo(XmlDocument doc, XmlNode rootNode, IConnectionInfo ci);
    }
}
