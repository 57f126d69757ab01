/*
 * Reads XML by XPath, returning null or a caller's default when the path fails or matches nothing.
 */
using System;
using System.Xml;

namespace MidaVel
{
    public partial class Dal_WR_Process
    {
        private XmlNode Dal_GetNode(XmlDocument doc, string nodeAddress)
        {

            try
            {
                // An invalid XPath or a document without a root element throws here, and the catch
                // returns null.
                return doc.DocumentElement.SelectSingleNode(nodeAddress);

            }
            catch (Exception)
            {
                return null;

            }
        }

        private string Dal_GetNodeInnerText(XmlNode nodechild, string nodeAddress, string defaultData)
        {
            if (nodechild==null)
            {
                return defaultData;
            }

            try
            {
                // When nothing matches, reading InnerText on null throws, so the catch returns
                // defaultData.
                return nodechild.SelectSingleNode(nodeAddress).InnerText;
            }
            catch (Exception)
            {
                return defaultData;
            }
        }
    }
}
