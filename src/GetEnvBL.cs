/*
 * Fills the static fields of a Properties object and a name-to-value DataMap, either from an XML
 * settings file or from the host CAD program's environment. It then builds a save table keyed by
 * discipline tab and slot number. GetEnvValues is the entry point and passes a fresh Properties
 * instance to GetPropertyList. GetPropertyList first loads and extends the XML document, then uses
 * reflection over public static fields: those ending in env hold setting names, and the matching
 * fields ending in value receive the results. configfilename must be set before the call because
 * it decides between file and CAD lookup, and data and savedata are replaced on every call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using iutility;
using System.Xml;
using System.IO;
using System.Data;

namespace VVSDirectUI
{
    public class GetEnvBL
    {
        /// <summary>
        /// Path of a settings file. When it differs from the empty string, the file is used for
        /// every setting, ahead of any CAD environment lookup.
        /// </summary>
        public string configfilename;
        /// <summary>
        /// Maps each setting name to its text, plus VLTSCALEFACTOR and an empty StyleList.
        /// </summary>
        public DataMap data;
        /// <summary>
        /// Maps a tab name joined with a slot number to that slot's DataMap; for example, "Avlopp
        /// 51" with slot "1" gives the key "Avlopp 511".
        /// </summary>
        public Hashtable savedata;
        public void GetEnvValues()
        {
            // The reflected fields are static, so the values land on the Properties type itself,
            // not only on this instance.
            GetPropertyList(new Properties());
        }
        private void GetPropertyList(Object to)
        {
            XmlDocument doc = new XmlDocument();
            // A null XmlResolver keeps the loads below from resolving external DTDs or entities.
            doc.XmlResolver = null;
            // A saved settings file in the application folder. It is also the only source of
            // values for icad.
            FileInfo savedConfigFile = new FileInfo(GblVal.AppPath + "\\cproperties.config");
            bool issavedconfig = false;
            if (savedConfigFile.Exists)
            {
                issavedconfig = true;
                doc.Load(savedConfigFile.FullName);
                // The KNX entries are missing unless some KNX1 element has an ENV of laydetd581,
                // compared case-insensitively.
                var nlist = doc.GetElementsByTagName("KNX1");
                bool hasKnxEntry = false;
                for (int i = 0; i < nlist.Count; i++)
                {
                    string envName = nlist.Item(i).Attributes["ENV"].Value;
                    if (envName.ToLower() == "laydetd581")
                    {
                        hasKnxEntry = true;
                        break;
                    }
                }
                if (!hasKnxEntry)
                {
                    XmlDocument idoc = new XmlDocument();
                    idoc.XmlResolver = null;
                    idoc.Load(GblVal.AppPath + "/knx.xml");
                    XmlNode addNode = idoc.GetElementsByTagName("config")[0];
                    // Appending as text re-parses the configuration body, and the added entries
                    // follow the existing ones, so a later first-match lookup prefers the existing
                    // entries.
                    doc.GetElementsByTagName("configuration")[0].InnerXml += addNode.InnerXml;
                }
                // When there are no SysColC elements, the config contents of syscolc.xml are
                // merged in the same way.
                var nlist2 = doc.GetElementsByTagName("SysColC");
                bool flg2 = false;
                if (nlist2.Count != 0)
                    flg2 = true;
                if (!flg2)
                {
                    XmlDocument idoc = new XmlDocument();
                    idoc.XmlResolver = null;
                    idoc.Load(GblVal.AppPath + "/syscolc.xml");
                    XmlNode addNode = idoc.GetElementsByTagName("config")[0];
                    doc.GetElementsByTagName("configuration")[0].InnerXml += addNode.InnerXml;
                }
                nlist2 = doc.GetElementsByTagName("vdialogruta");
                flg2 = false;
                if (nlist2.Count != 0)
                    flg2 = true;
                if (!flg2)
                {
                    // Only vdialogruta is tested, so all three defaults are appended whenever it
                    // is missing.
                    doc.GetElementsByTagName("configuration")[0].InnerXml += "<vavstang ENV=\"vavstang\" VALUE=\"false\" /><vkommandorad ENV=\"vkommandorad\" VALUE=\"false\" /><vdialogruta ENV=\"vdialogruta\" VALUE=\"true\" />";
                }
            }
            // Loading the named file replaces whatever doc held from cproperties.config, and the
            // same three merges are then applied to it.
            if (configfilename != string.Empty)
            {
                doc.Load(configfilename);
                var nlist = doc.GetElementsByTagName("KNX1");
                bool hasKnxEntry = false;
                for (int i = 0; i < nlist.Count; i++)
                {
                    string envName = nlist.Item(i).Attributes["ENV"].Value;
                    if (envName.ToLower() == "laydetd581")
                    {
                        hasKnxEntry = true;
                        break;
                    }
                }
                if (!hasKnxEntry)
                {
                    XmlDocument idoc = new XmlDocument();
                    idoc.XmlResolver = null;
                    idoc.Load(GblVal.AppPath + "/knx.xml");
                    XmlNode addNode = idoc.GetElementsByTagName("config")[0];
                    doc.GetElementsByTagName("configuration")[0].InnerXml += addNode.InnerXml;
                }
                var nlist2 = doc.GetElementsByTagName("SysColC");
                bool flg2 = false;
                if (nlist2.Count != 0)
                    flg2 = true;
                if (!flg2)
                {
                    XmlDocument idoc = new XmlDocument();
                    idoc.XmlResolver = null;
                    idoc.Load(GblVal.AppPath + "/syscolc.xml");
                    XmlNode addNode = idoc.GetElementsByTagName("config")[0];
                    doc.GetElementsByTagName("configuration")[0].InnerXml += addNode.InnerXml;
                }
                nlist2 = doc.GetElementsByTagName("vdialogruta");
                flg2 = false;
                if (nlist2.Count != 0)
                    flg2 = true;
                if (!flg2)
                {
                    doc.GetElementsByTagName("configuration")[0].InnerXml += "<vavstang ENV=\"vavstang\" VALUE=\"false\" /><vkommandorad ENV=\"vkommandorad\" VALUE=\"false\" /><vdialogruta ENV=\"vdialogruta\" VALUE=\"true\" />";
                }
            }

            data = new DataMap();

            Type type = to.GetType();
            // A field ending in env holds a setting name, and the field with the same stem ending
            // in value receives that setting's result.
            var fields = type.GetFields(BindingFlags.Static | BindingFlags.Public).Where(field => field.Name.ToLower().EndsWith("env")).ToArray();
            var valuefields = type.GetFields(BindingFlags.Static | BindingFlags.Public).Where(field => field.Name.ToLower().EndsWith("value")).ToArray();
            for (int i = 0; i < fields.Length; i++)
            {
                string variablename = fields[i].Name;
                // Output buffer for the native getenv calls. It stays empty when a lookup fails or
                // finds nothing.
                StringBuilder sb = new StringBuilder(1000);
                try
                {
                    if (configfilename != string.Empty)
                    {
                        XmlNode configurationNode = doc.GetElementsByTagName("configuration")[0];
                        // Takes the first configuration child whose ENV equals the setting name
                        // exactly. If none matches, the null result throws, and the catch leaves
                        // sb empty.
                        var matchingNode = configurationNode.ChildNodes.Cast<XmlNode>().Where(n => n.Attributes != null).Where(n => n.Attributes["ENV"] != null && n.Attributes["ENV"].Value == Convert.ToString(fields[i].GetValue(to))).FirstOrDefault();
                        sb.Append(matchingNode.Attributes["VALUE"].Value);
                    }
                    else if (GblVal.ParentModuleName.ToLower().Equals("acad"))
                    {
                        string fieldvalue = Convert.ToString(fields[i].GetValue(to));
                        // Names are rewritten before lookup. For example, LAGERX_V1 starts with
                        // LAGER and contains _V, so it becomes LAGERX-V1, and removing LAGER
                        // leaves X-V1; a name containing 681 has V_ turned into V- instead.
                        if (fieldvalue.StartsWith("LAGER") && fieldvalue.Contains("_V"))
                        {
                            fieldvalue = fieldvalue.Replace("_V", "-V");
                        }
                        if (fieldvalue.Contains("681"))
                        {
                            fieldvalue = fieldvalue.Replace("V_", "V-");
                        }
                        fieldvalue = fieldvalue.Replace("LAGER", string.Empty);
                        DLLWraper.InvokeacedGetEnv(fieldvalue, sb);
                    }
                    else if (GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
                    {
                        // Same name rewriting as the acad branch, but sent to sds_getenv.
                        string fieldvalue = Convert.ToString(fields[i].GetValue(to));
                        if (fieldvalue.StartsWith("LAGER") && fieldvalue.Contains("_V"))
                        {
                            fieldvalue = fieldvalue.Replace("_V", "-V");
                        }
                        if (fieldvalue.Contains("681"))
                        {
                            fieldvalue = fieldvalue.Replace("V_", "V-");
                        }
                        fieldvalue = fieldvalue.Replace("LAGER", string.Empty);
                        DLLWraper.Invokesds_getenv(fieldvalue, sb);
                    }
                    else if (GblVal.ParentModuleName.ToLower().Equals("icad"))
                    {
                        // icad does no live lookup here, so without cproperties.config every
                        // setting stays empty.
                        if (issavedconfig)
                        {
                            XmlNode configurationNode = doc.GetElementsByTagName("configuration")[0];
                            XmlNode matchingNode = configurationNode.ChildNodes.Cast<XmlNode>().Where(n => n.Attributes != null).Where(n => n.Attributes["ENV"] != null && n.Attributes["ENV"].Value == Convert.ToString(fields[i].GetValue(to))).FirstOrDefault();
                            sb.Append(matchingNode.Attributes["VALUE"].Value);
                        }
                    }
                }
                catch (Exception)
                { }

                // The entry is stored even after a failed lookup, so every setting name appears in
                // data, possibly with empty text.
                data[Convert.ToString(fields[i].GetValue(to))] = sb.ToString();
                // Pairs fields by stripping ENV from the env field's name and appending value,
                // compared case-insensitively; FooENV pairs with FooValue.
                FieldInfo[] matchingValueFields = valuefields.Where(field => field.Name.ToLower().Equals(variablename.Replace("ENV", "").ToLower() + "value")).ToArray();
                // A second match stops the whole load with a message. Later fields are then left
                // unassigned and savedata is not rebuilt.
                if (matchingValueFields.Length > 1)
                {
                    MessageBox.Show("sequenc contains multiple elements " + variablename,GblVal.productname);
                    return;
                }
                FieldInfo valueField = matchingValueFields.FirstOrDefault();
                // These two settings are stored as bool. Text that bool.Parse rejects, including
                // the empty text from a failed lookup, becomes false.
                if ((Convert.ToString(fields[i].GetValue(to))).ToUpper() == "RADIOROTATEON" || (Convert.ToString(fields[i].GetValue(to))).ToUpper() == "RADIOROTATEOFF")
                {
                    try
                    {
                        valueField.SetValue(to, bool.Parse(sb.ToString()));
                    }
                    catch (Exception)
                    { valueField.SetValue(to, false); }
                }
                else
                {
                    // Every other setting keeps its raw text.
                    valueField.SetValue(to, sb.ToString());
                }
            }

            
            if (GblVal.ParentModuleName.ToLower().Equals("acad"))
            {
                try
                {
                    StringBuilder ltscale = new StringBuilder(1000);
                    // The drawing's LTSCALE system variable is read and stored under
                    // VLTSCALEFACTOR. On failure the key is left unset.
                    DLLWraper.InvokeacedGetVar("LTSCALE", ltscale);
                    data["VLTSCALEFACTOR"] = ltscale.ToString();
                }
                catch (Exception)
                { }
            }
            // zwcad and bcad read the same variable through the sds interface, and errors are
            // swallowed the same way.
            if (GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
            {
                try
                {
                    StringBuilder ltscale = new StringBuilder(1000);
                    DLLWraper.Invokesds_GetVar("LTSCALE", ltscale);
                    data["VLTSCALEFACTOR"] = ltscale.ToString();
                }
                catch (Exception)
                { }
            }
            else if (GblVal.ParentModuleName.ToLower().Equals("icad"))
            {
                StringBuilder ltscale = new StringBuilder(1000);
                try
                {
                    DLLWraper.Invokesds_GetVar("LTScale", ltscale);
                }
                catch (Exception)
                {
                    // Only the icad branch reports a failed call, and it then falls back to a
                    // scale of 1.
                    MessageBox.Show("CAD Application Not Found", GblVal.productname);
                    ltscale = new StringBuilder(1000); ltscale.Append("1");
                }
                data["VLTSCALEFACTOR"] = ltscale.ToString();
            }
            List<string> lststyle = new List<string>();
            // StyleList is always an empty array.
            data["StyleList"] = lststyle.ToArray();
            savedata = new Hashtable();
            // Only the last space-separated word of each tab name goes into setting names, so
            // "Styr & Regler 8" contributes 8.
            string[] arrtab = { "Avlopp 51", "Tappvatten 52", "Sprinkler 53", "Gas/Tryckluft 54", "Kyla 55", "Värme 56", "Ventilation 57", "Styr & Regler 8", "KNX 58" };
            string[] arrslot = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };
            for (int j = 0; j < arrtab.Length; j++)
            {
                for (int k = 0; k < arrslot.Length; k++)
                {
                    // Ten setting names per tab and slot. For tab "Kyla 55" and slot "3" they run
                    // from SysName553 and LayCol553 through SysColC553.
                    string[] tabtext = { "SysName" + arrtab[j].Split(' ').Last() + arrslot[k], "LayCol" + arrtab[j].Split(' ').Last() + arrslot[k], "SysCol" + arrtab[j].Split(' ').Last() + arrslot[k], "LayLT" + arrtab[j].Split(' ').Last() + arrslot[k], "SysLT" + arrtab[j].Split(' ').Last() + arrslot[k], "SysLTW" + arrtab[j].Split(' ').Last() + arrslot[k], "SysLTR" + arrtab[j].Split(' ').Last() + arrslot[k], "LayDetD" + arrtab[j].Split(' ').Last() + arrslot[k], "LayColD" + arrtab[j].Split(' ').Last() + arrslot[k], "SysColC" + arrtab[j].Split(' ').Last() + arrslot[k] };
                    // Keeps the env fields whose setting name equals one of those ten names. Names
                    // that no field holds are simply absent from the slot's map.
                    var tabfields = fields.Where(field => tabtext.Contains(field.GetValue(to))).ToArray();
                    DataMap datasend = new DataMap();
                    for (int i = 0; i < tabfields.Length; i++)
                    {
                        string variablename = tabfields[i].Name;
                        // Same stem pairing as above, but SingleOrDefault throws if the stem
                        // matches more than one value field.
                        FieldInfo valueField = valuefields.Where(f => f.Name.ToLower().Equals(variablename.Replace("ENV", "").ToLower() + "value")).SingleOrDefault();
                        // Sends the value just assigned, so the two radio settings are saved as
                        // bool and all others as text.
                        datasend[Convert.ToString(tabfields[i].GetValue(to))] = valueField.GetValue(to);
                    }
                    // One entry per tab and slot, 9 tabs by 10 slots, giving 90 keys in all.
                    savedata[arrtab[j] + arrslot[k]] = datasend;
                }
            }
        }
    }
}
