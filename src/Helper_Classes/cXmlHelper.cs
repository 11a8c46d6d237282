using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace FrontEnd.Helper_Classes
{
    /// <summary>The XML requests and replies of the card web service.</summary>
    public static class cXmlHelper
    {
        /// <summary>
        /// &lt;TStream&gt;&lt;Transaction&gt; with one element per entry in the dictionary's order; an
        /// entry whose value is itself a dictionary becomes an element holding its entries (Account,
        /// Amount); null values are left out.
        /// </summary>
        public static XElement BuildXMLRequest(Dictionary<string, object> pRequest)
        {
            return new XElement("TStream", new XElement("Transaction", Elements(pRequest)));
        }

        static IEnumerable<XElement> Elements(Dictionary<string, object> pValues)
        {
            foreach (KeyValuePair<string, object> kv in pValues)
            {
                if (kv.Value == null) continue;
                Dictionary<string, object> inner = kv.Value as Dictionary<string, object>;
                yield return inner != null ? new XElement(kv.Key, Elements(inner)) : new XElement(kv.Key, cConvert.ToString(kv.Value));
            }
        }

        /// <summary>
        /// Every value of the reply by element name (CmdStatus, TextResponse, Purchase, Authorize,
        /// ...), at whatever depth it sits; empty for a blank or unreadable reply. A name met twice
        /// keeps its first value.
        /// </summary>
        public static Dictionary<string, string> ParseXMLResponse(string pXml)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            if (string.IsNullOrWhiteSpace(pXml)) return result;
            XDocument doc;
            try { doc = XDocument.Parse(pXml); }
            catch (System.Xml.XmlException) { return result; }
            foreach (XElement leaf in doc.Descendants().Where(e => !e.HasElements))
                if (!result.ContainsKey(leaf.Name.LocalName)) result.Add(leaf.Name.LocalName, leaf.Value);
            return result;
        }
    }
}
