/*
 * Persists two integer settings in an XML file in the application's startup folder and reads them
 * back into static fields. saveSettings writes the current field values under a root element;
 * LoadSettings overwrites the fields from that same file. Until a load succeeds, the fields keep
 * their defaults.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace OCSEVER
{
    public static class ConfigInfo
    {
        /// <summary>
        /// Default works out to 30 * 60 * 1000 = 1,800,000.
        /// </summary>
        public static int _Timer = 30 * 60 * 1000;
        public static int _backupDeleteIntevar = 60;

        public static void saveSettings()
        {
            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration xmldecl;
            xmldecl = xmldoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmldoc.AppendChild(xmldecl);
            XmlElement root = xmldoc.CreateElement("root");
            xmldoc.AppendChild(root);


            XmlElement timer = xmldoc.CreateElement("timer");
            timer.InnerText = _Timer.ToString();

            XmlElement backupDeleteIntevar = xmldoc.CreateElement("backupDeleteIntevar");
            backupDeleteIntevar.InnerText = _backupDeleteIntevar.ToString();
            
            root.AppendChild(timer);
            root.AppendChild(backupDeleteIntevar);


            // Save replaces any existing setting.xml at the same path that LoadSettings reads.
            xmldoc.Save(Application.StartupPath + "\\setting.xml");
        }

        public static void LoadSettings()
        {

            XmlDocument xmlDoc = new XmlDocument();
            string xmlcontents = File.ReadAllText(Application.StartupPath + "\\setting.xml");
            xmlDoc.LoadXml(xmlcontents);
            XmlNode rootNode = xmlDoc.DocumentElement;

            // The XPath is absolute, so the document element must be named root for any match.
            XmlNodeList nodes = rootNode.SelectNodes("/root/timer");
            // Throws if the file is missing, the element is absent (nodes[0] is null) or the
            // text is not an Int32, leaving earlier fields already assigned.
            _Timer = Convert.ToInt32(nodes[0].InnerText);

            nodes = rootNode.SelectNodes("/root/backupDeleteIntevar");
            _backupDeleteIntevar = Convert.ToInt32(nodes[0].InnerText);
        }
    }
}
