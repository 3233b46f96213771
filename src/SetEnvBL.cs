/*
 * Applies the settings chosen in the dialog to the host drawing program and to a local copy of the
 * settings file. SetEnv loads that copy. SetPropertyList then walks every DataMap key and matches
 * it by reflection against the public static string fields of iutility.Properties. For each match
 * it pushes the value to the host as an environment variable, mirrors it into the paired VALUE
 * field and writes it into the XML. Text height, text style and both scale factors take dedicated
 * paths that also set host system variables. GblVal.ParentModuleName decides which native call is
 * used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using iutility;

namespace VVSDirectUI
{
    /// <summary>
    /// Keeps no state of its own; each SetEnv call works on its own XmlDocument and on the shared
    /// static fields of Properties.
    /// </summary>
    public class SetEnvBL
    {
        #region Public Methods

        /// <summary>
        /// Works on the copy cproperties.config, which is created from properties.config on first
        /// use, so later runs keep loading the copy rather than the template. The document is
        /// written back only when the host name is icad; for other hosts the edits made by
        /// SetPropertyList stay in memory.
        /// </summary>
        public void SetEnv(iutility.DataMap data)
        {
            XmlDocument xml = new XmlDocument();
            FileInfo fi = new FileInfo(GblVal.AppPath + "\\properties.config");
            FileInfo cfi = new FileInfo(GblVal.AppPath + "\\cproperties.config");
            if (!cfi.Exists)
            {
                // CopyTo throws if properties.config itself is missing. The copy must exist before
                // Load below.
                fi.CopyTo(cfi.FullName);
            }
            xml.Load(cfi.FullName);
            // The new Properties instance only serves as the reflection target; the fields read
            // and written are static, so the changes are global.
            SetPropertyList(new iutility.Properties(), data, xml);
            if (GblVal.ParentModuleName.ToLower().Equals("icad"))
            {
                xml.Save(cfi.FullName);
            }
        }

        #endregion Public Methods

        #region Private Methods

        private void SetPropertyList(object to, DataMap data, XmlDocument xml)
        {
            Type myType = to.GetType();
            // Only public static fields count. Names ending in ENV hold variable names and names
            // ending in VALUE hold current settings, paired by prefix (COLTXTENV with
            // COLTXTVALUE).
            FieldInfo[] fields = myType.GetFields(BindingFlags.Static | BindingFlags.Public);
            FieldInfo[] envs = fields.Where((FieldInfo field) => field.Name.ToLower().EndsWith("env")).ToArray();
            FieldInfo[] values = fields.Where((FieldInfo field) => field.Name.ToLower().EndsWith("value")).ToArray();

            for (int i = 0; i < data.Keys.Length; i++)
            {
                // Keys CLRTXT, TEXTFONT and VTEXTSTYLE get no handling in this loop; TEXTFONT and
                // VTEXTSTYLE are pushed and saved by SetTEXTHOJD instead.
                if (data.Keys[i].ToLower() == "clrtxt" || data.Keys[i].ToLower() == "textfont" || data.Keys[i].ToLower() == "vtextstyle")
                { }
                else
                {
                    // The two OLD scale keys are never pushed to the host or saved.
                    if (data.Keys[i].ToLower() == "vscalefactorold" || data.Keys[i].ToLower() == "vltscalefactorold")
                        continue;
                    // Key tests are case-insensitive, but the field lookup below compares exactly.
                    // After a special case runs, the key still goes through the generic lookup.
                    if (data.Keys[i].ToLower() == "texthojd")
                    {
                        SetTEXTHOJD(to, data, envs, values, xml);
                    }
                    else if (data.Keys[i].ToLower() == "vscalefactor")
                    {
                        SetBScaleFactor(to, data, envs, values, xml);
                    }
                    else if (data.Keys[i].ToLower() == "vltscalefactor")
                    {
                        SetBLTScaleFactor(to, data, envs, values, xml);
                    }
                    // Matches the key against each static field's current value, not its name, so
                    // key LAGER5303 finds the field whose value is the string LAGER5303.
                    // SingleOrDefault throws if two fields hold the same string. If none matches,
                    // the key is skipped.
                    FieldInfo field = fields.Where((FieldInfo ifield) => Convert.ToString(ifield.GetValue(to)) == data.Keys[i]).SingleOrDefault();
                    string variablename = String.Empty;
                    string setVariable = String.Empty;
                    string setValue = String.Empty;
                    if (field != null)
                    {
                        try
                        {
                            variablename = field.Name;
                            setValue = data.GetStrParam(Convert.ToString(field.GetValue(to)));
                            setVariable = Convert.ToString(field.GetValue(to));
                            // Turns the key into the host variable name: LAGER5300_V becomes
                            // LAGER5300-V and then 5300-V, while LAGER5303 becomes 5303.
                            if (setVariable.StartsWith("LAGER") && setVariable.Contains("_V"))
                            {
                                setVariable = setVariable.Replace("_V", "-V");
                            }
                            // Any name containing 681 also has V_ turned into V-, and this happens
                            // before the LAGER prefix is removed.
                            if (setVariable.Contains("681"))
                            {
                                setVariable = setVariable.Replace("V_", "V-");
                            }
                            setVariable = setVariable.Replace("LAGER", String.Empty);
                        }
                        catch(Exception ex) { MessageBox.Show("Error 99 " + ex.Message + " " + data.Keys[i] + " " + ex.StackTrace, GblVal.productname); }

                        try
                        {
                            // A failure here is shown but the loop goes on, so the VALUE field and
                            // the XML are still updated with setValue.
                            if (GblVal.ParentModuleName.ToLower().Equals("acad"))
                            {
                                DLLWraper.InvokeacedSetEnv(setVariable, setValue);
                            }
                            else if (GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
                            {
                                DLLWraper.Invokesds_setenv(setVariable, setValue);
                            }
                            else if (GblVal.ParentModuleName.ToLower().Equals("icad"))
                            {
                                    DLLWraper.Invokesds_setenv(setVariable, setValue);
                            }
                        }
                        catch (Exception ex) { MessageBox.Show("Error 124 " + ex.Message + " " + data.Keys[i] + " " + ex.StackTrace, GblVal.productname); }

                        // Finds the VALUE field paired with the matched ENV field by stripping ENV
                        // from its name and appending value, compared case-insensitively;
                        // HDTEXTENV pairs with HDTEXTVALUE.
                        var valueField = values.Where((FieldInfo ifield) => ifield.Name.ToLower().Equals(variablename.Replace("ENV", "").ToLower() + "value")).SingleOrDefault();

                        try
                        {
                            // The two rotate keys are stored as bool. bool.Parse accepts only True
                            // or False, in any letter case; every other key is stored as a string.
                            if (Convert.ToString(field.GetValue(to)).ToUpper() == "RADIOROTATEON" || Convert.ToString(field.GetValue(to)).ToUpper() == "RADIOROTATEOFF")
                            {
                                valueField.SetValue(to, bool.Parse(setValue));
                            }
                            else
                            {
                                valueField.SetValue(to, setValue);
                            }
                        }
                        catch (Exception ex) { MessageBox.Show("Error 135 " + ex.Message + " " + data.Keys[i] + " " + ex.StackTrace, GblVal.productname); }

                        // Writes this key's entry into the XML document from the DataMap, even if
                        // the host call above failed.
                        SaveBL.SetValuesInXMLDoc(xml, data, data.Keys[i]);
                    }
                }
            }

            try
            {
                // After all keys are handled, the host is told which program the add-in runs in,
                // in lower case.
                if (GblVal.ParentModuleName.ToLower().Equals("acad"))
                {
                    DLLWraper.InvokeacedSetEnv("ParentModuleName", GblVal.ParentModuleName.ToLower());
                }
                else if (GblVal.ParentModuleName.ToLower().Equals("icad")
                    || GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
                {
                    DLLWraper.Invokesds_setenv("ParentModuleName", GblVal.ParentModuleName.ToLower());
                }
            }
            catch (Exception ex) { MessageBox.Show("Error 154 " + ex.Message + " " + ex.StackTrace, GblVal.productname); }

        }

        private void SetBLTScaleFactor(object to, DataMap data, FieldInfo[] fields, FieldInfo[] values, XmlDocument xml)
        {
            String vltscalefactorvalue = data.GetStrParam("VLTSCALEFACTOR");
            if (GblVal.ParentModuleName.ToLower().Equals("acad"))
            {
                DLLWraper.InvokeacedSetVar("LTSCALE", GblVal.ConvertToDouble(vltscalefactorvalue));
                DLLWraper.InvokeacedSetEnv("VLTSCALEFACTOR", vltscalefactorvalue);
            }
            else if (GblVal.ParentModuleName.ToLower().Equals("icad") || GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
            {
                DLLWraper.Invokesds_SetVar("LTSCALE", GblVal.ConvertToDouble(vltscalefactorvalue));
                DLLWraper.Invokesds_setenv("VLTSCALEFACTOR", vltscalefactorvalue);
            }
            Properties.VLTSCALEFACTORVALUE = vltscalefactorvalue;
        }

        /// <summary>
        /// Unlike SetBLTScaleFactor, this sets only the environment variable and changes no host
        /// system variable.
        /// </summary>
        private void SetBScaleFactor(object to, DataMap data, FieldInfo[] fields, FieldInfo[] values, XmlDocument xml)
        {
            String vscalefactorvalue = data.GetStrParam("VSCALEFACTOR");
            if (GblVal.ParentModuleName.ToLower().Equals("acad"))
            {
                DLLWraper.InvokeacedSetEnv("VSCALEFACTOR", vscalefactorvalue);
            }
            else if (GblVal.ParentModuleName.ToLower().Equals("icad") || GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
            {
                DLLWraper.Invokesds_setenv("VSCALEFACTOR", vscalefactorvalue);
            }
            Properties.VSCALEFACTORVALUE = vscalefactorvalue;
        }

        /// <summary>
        /// Passes the style named in VTEXTSTYLE to the host, in a StringBuilder, as the current
        /// text style, then records it in the environment and in Properties. Errors are shown, and
        /// Properties is still updated.
        /// </summary>
        private void SetTextStyle(object to, DataMap data, FieldInfo[] fields, FieldInfo[] values, XmlDocument xml)
        {
            String textstyle = data.GetStrParam("VTEXTSTYLE");

            StringBuilder mtextstyle = new StringBuilder();
            mtextstyle.Append(textstyle);
            try
            {
                if (GblVal.ParentModuleName.ToLower().Equals("acad"))
                {
                    DLLWraper.Invokeads_SetTextStyle("TEXTSTYLE", mtextstyle);
                    DLLWraper.InvokeacedSetEnv("VTEXTSTYLE", textstyle);
                }
                else if (GblVal.ParentModuleName.ToLower().Equals("icad") || GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
                {
                    DLLWraper.Invokesds_SetTextStyle("TEXTSTYLE", mtextstyle);
                    DLLWraper.Invokesds_setenv("VTEXTSTYLE", textstyle);
                }
            }
            catch (Exception ex) { MessageBox.Show("error setting TEXTSTYLE "+ex.Message , GblVal.productname); }

            Properties.VTEXTSTYLEVALUE = textstyle;
        }

        /// <summary>
        /// Maps the dropdown label to a height in millimetres with a dot decimal, so "Texthöjd 3,0
        /// mm" gives "3".
        /// </summary>
        private void SetTEXTHOJD(object to, DataMap data, FieldInfo[] fields, FieldInfo[] values, XmlDocument xml)
        {
            String texthojd = data.GetStrParam("TEXTHOJD");
            // A label not listed here leaves HDTEXTVALUE as it was.
            switch (texthojd)
            {

                case "Texthöjd 1,8 mm":
                    Properties.HDTEXTVALUE = "1.8";
                    break;
                case "Texthöjd 2,5 mm":
                    Properties.HDTEXTVALUE = "2.5";
                    break;
                case "Texthöjd 3,0 mm":
                    Properties.HDTEXTVALUE = "3";
                    break;
                case "Texthöjd 3,5 mm":
                    Properties.HDTEXTVALUE = "3.5";
                    break;
                case "Texthöjd 5,0 mm":
                    Properties.HDTEXTVALUE = "5";
                    break;
                case "Texthöjd 7,0 mm":
                    Properties.HDTEXTVALUE = "7";
                    break;
                case "Texthöjd 10,0 mm":
                    Properties.HDTEXTVALUE = "10";
                    break;

            }

            double textsize = 0.00;

            // TEXTSIZE is the height times the host's current LTScale, so LTScale 50 with 2,5 mm
            // gives 125. The scale is read at this moment, so a VLTSCALEFACTOR key handled later
            // in the loop does not change it.
            if (GblVal.ParentModuleName.ToLower().Equals("acad"))
            {
                System.Text.StringBuilder mltscale = new System.Text.StringBuilder(1000);
                DLLWraper.InvokeacedGetVar("LTScale", mltscale);
                double lts = GblVal.ConvertToDouble(mltscale.ToString());
                textsize = lts * GblVal.ConvertToDouble(Properties.HDTEXTVALUE);

                DLLWraper.InvokeacedSetVar("TEXTSIZE", textsize);
                DLLWraper.InvokeacedSetEnv(Properties.COLTXTENV, data.GetStrParam("COLTXT"));
                DLLWraper.InvokeacedSetEnv(Properties.HDTEXTENV, Properties.HDTEXTVALUE);
                DLLWraper.InvokeacedSetEnv(Properties.TEXTHOJDENV, texthojd);
                DLLWraper.InvokeacedSetEnv("TEXTFONT", data.GetStrParam("TEXTFONT"));
            }
            else if (GblVal.ParentModuleName.ToLower().Equals("icad") || GblVal.ParentModuleName.ToLower().Equals("zwcad") || GblVal.ParentModuleName.ToLower().Equals("bcad"))
            {

                System.Text.StringBuilder mltscale = new System.Text.StringBuilder(1000);
                DLLWraper.Invokesds_GetVar("LTScale", mltscale);
                double lts = 0.00;
                // If parsing fails, lts stays 0 and TEXTSIZE becomes 0.
                try { lts = GblVal.ConvertToDouble(mltscale.ToString().Trim()); } catch (Exception ex) { MessageBox.Show("Set LTS "+ex.Message+ " sb : " + mltscale.ToString(), GblVal.productname); }
                try { textsize = lts * GblVal.ConvertToDouble(Properties.HDTEXTVALUE.Trim()); } catch (Exception ex) { MessageBox.Show("Set textsize "+ex.Message+" lts : "+lts.ToString()+" hdtext "+ Properties.HDTEXTVALUE, GblVal.productname); }

                DLLWraper.Invokesds_SetVar("TEXTSIZE", textsize);
                DLLWraper.Invokesds_setenv(Properties.COLTXTENV, data.GetStrParam("COLTXT"));
                DLLWraper.Invokesds_setenv(Properties.HDTEXTENV, Properties.HDTEXTVALUE);
                DLLWraper.Invokesds_setenv(Properties.TEXTHOJDENV, texthojd);
                DLLWraper.Invokesds_setenv("TEXTFONT", data.GetStrParam("TEXTFONT"));

            }

            Properties.TEXTHOJDVALUE = texthojd;

            // Copies the computed values back into the DataMap so the SetValuesInXMLDoc calls
            // below, which receive the map, can save them.
            data[Properties.COLTXTENV] = data.GetStrParam("COLTXT");
            data[Properties.HDTEXTENV] = Properties.HDTEXTVALUE;
            data[Properties.TEXTHOJDENV] = Properties.TEXTHOJDVALUE;

            SaveBL.SetValuesInXMLDoc(xml, data, Properties.COLTXTENV);
            SaveBL.SetValuesInXMLDoc(xml, data, Properties.HDTEXTENV);
            SaveBL.SetValuesInXMLDoc(xml, data, Properties.TEXTHOJDENV);
            // The scale-factor entries are written here too, from whatever the map holds for those
            // keys.
            SaveBL.SetValuesInXMLDoc(xml, data, Properties.VSCALEFACTORENV);
            SaveBL.SetValuesInXMLDoc(xml, data, Properties.VLTSCALEFACTORENV);

            // The text style follows the chosen font: VTEXTSTYLE is overwritten with TEXTFONT
            // before SetTextStyle applies it.
            data["VTEXTSTYLE"] = data.GetStrParam("TEXTFONT");
            SetTextStyle(to, data, fields, values, xml);
            SaveBL.SetValuesInXMLDoc(xml, data, Properties.VTEXTSTYLEENV);
            SaveBL.SetValuesInXMLDoc(xml, data, Properties.TEXTFONTENV);

        }

        #endregion Private Methods
    }
}
