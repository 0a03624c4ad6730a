// Reading of the diagnosis configuration file (DiagNodeProperties).
using System.Collections.Generic;
using System.Xml;

namespace FEX100DP
{
    /// <summary>
    /// Reads the elements of the diagnosis configuration file.
    /// </summary>
    internal static class XMLHelper
    {
        #region Methods

        /// <summary>
        /// First child element of objParent named strName; null when there is none.
        /// </summary>
        internal static XmlNode GetSpecificNode(XmlNode objParent, string strName)
        {
            if (objParent == null)
            {
                return null;
            }
            foreach (XmlNode objChild in objParent.ChildNodes)
            {
                if (objChild.NodeType == XmlNodeType.Element && objChild.Name == strName)
                {
                    return objChild;
                }
            }
            return null;
        }

        /// <summary>
        /// Trimmed text of objNode; empty for a null node.
        /// </summary>
        internal static string GetNodeValue(XmlNode objNode)
        {
            return objNode == null ? string.Empty : objNode.InnerText.Trim();
        }

        /// <summary>
        /// The elements of objNodes named strName, in document order; null for a null list.
        /// </summary>
        internal static XmlNode[] GetChildNodes(XmlNodeList objNodes, string strName)
        {
            if (objNodes == null)
            {
                return null;
            }
            List<XmlNode> lstNodes = new List<XmlNode>();
            foreach (XmlNode objNode in objNodes)
            {
                if (objNode.NodeType == XmlNodeType.Element && objNode.Name == strName)
                {
                    lstNodes.Add(objNode);
                }
            }
            return lstNodes.ToArray();
        }

        #endregion
    }
}
