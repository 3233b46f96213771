/*
 * Writes setting values into the VALUE attributes of an XML configuration file. It either starts
 * from the application's properties.config template and saves under a new name, or edits an
 * existing file in place.
 */
using System;
using System.Linq;
using iutility;
using System.Xml;

namespace VVSDirectUI
{
    public class SaveBL
    {
        /// <summary>
        /// The template is only read; its contents with the values applied are saved to filename.
        /// </summary>
        public static void SaveProperties(string filename, DataMap data)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(GblVal.AppPath + "\\properties.config");
            SetValuesInXMLDoc(xml, data);
            xml.Save(filename);
        }

        public static void AppendProperties(string filename, DataMap data)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(filename);
            SetValuesInXMLDoc(xml, data);
            xml.Save(filename);
        }

        private static void SetValuesInXMLDoc(XmlDocument xml, DataMap data)
        {
            foreach (string key in data.Keys)
            {
                SetValuesInXMLDoc(xml, data, key);
            }
        }

        public static void SetValuesInXMLDoc(XmlDocument xml, DataMap data, string key)
        {
            var res = xml.GetElementsByTagName("configuration")[0];
            // Matches the direct children of the first configuration element by their ENV
            // attribute; more than one match throws here, outside the try.
            var node = res.ChildNodes.Cast<XmlNode>().Where(n => n.Attributes != null).Where(n => n.Attributes["ENV"] != null && n.Attributes["ENV"].Value == key).SingleOrDefault();
            object oval = data[key];
            string val = string.Empty;
            if (oval != null)
                val = Convert.ToString(oval);
            if (val == string.Empty)
                val = Convert.ToString(oval);
            try
            {
                // A key with no matching node makes node null and is skipped silently, and a null
                // value writes an empty string.
                node.Attributes["VALUE"].Value = val;
            }
            catch (Exception ex)
            {
            }

        }
    }
}
