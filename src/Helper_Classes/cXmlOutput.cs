using System;
using System.IO;
using System.Xml.Linq;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// The card-service debug log: every request and reply XML appended to MercuryXml_date.txt in the
    /// log folder (callers write only while DebugMercuryXmlLog is on).
    /// </summary>
    public static class cXmlOutput
    {
        static readonly object fileLock = new object();

        public static void MercuryInputXml(string pXml, bool pIndent) { Write("Request", pXml, pIndent); }

        public static void MercuryOutputXml(string pXml, bool pIndent) { Write("Response", pXml, pIndent); }

        /// <summary>A reply object of the payment dialog: its XmlResponse text is written.</summary>
        public static void MercuryOutputXml(object pResponse, bool pIndent)
        {
            if (pResponse == null) return;
            var property = pResponse.GetType().GetProperty("XmlResponse");
            Write("Response", property == null ? pResponse.ToString() : cConvert.ToString(property.GetValue(pResponse, null)), pIndent);
        }

        static void Write(string pKind, string pXml, bool pIndent)
        {
            try
            {
                string text = pXml ?? "";
                if (pIndent && text.Trim() != "")
                {
                    try { text = XElement.Parse(text).ToString(); } catch (System.Xml.XmlException) { }
                }
                lock (fileLock)
                {
                    Directory.CreateDirectory(cDebug.LogFolder);
                    File.AppendAllText(Path.Combine(cDebug.LogFolder, "MercuryXml_" + DateTime.Today.ToString("yyyy-MM-dd") + ".txt"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + pKind + Environment.NewLine + text + Environment.NewLine);
                }
            }
            catch { }
        }
    }
}
