/*
 * Builds lookup tables of default settings by reflection over the public static fields of
 * iutility.Properties. Each field whose name ends in ENV holds a setting key, and it is paired
 * with the field whose name ends in value, which holds that key's default. LoadPropertyList fills
 * data and savedata, and LoadisoPropertyList fills isodata. Each call replaces the previous table,
 * so the loader must run before those fields are read. savedata regroups the same pairs into one
 * small map per system and number, and the line scale is taken from the host program when it
 * reports itself as icad.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Windows;
using System.Reflection;
using Microsoft.Win32;
using System.ServiceModel;
using System.Security;

namespace VVSDirectUI
{
    public class PropertiesBL
    {
         /// <summary>
         /// Maps each setting key to its default value; null until LoadPropertyList runs.
         /// </summary>
         public iutility.DataMap data;
         public iutility.DataMap isodata;
        /// <summary>
        /// Keyed by system name plus number, e.g. "Avlopp 513"; each value is a DataMap holding
        /// that group's settings.
        /// </summary>
        public System.Collections.Hashtable savedata;
        public void LoadPropertyList()
        {
             data = new iutility.DataMap();
          
            this.GetPropertyList(new iutility.Properties());
        }

        public void LoadisoPropertyList()
        {
            isodata = new iutility.DataMap();
            this.GetisoPropertyList(new iutility.Properties());
        }

        /// <summary>
        /// The instance only supplies the type; because the fields are static, GetValue ignores it.
        /// </summary>
        private void GetisoPropertyList(object to) //Collect all iso data from properties file
        {
            Type type = to.GetType();
            FieldInfo[] fields = type.GetFields(BindingFlags.Public | BindingFlags.Static);
            var namevarlist = fields.Where(field => field.Name.ToLower().EndsWith("env")).ToArray();
            var valvarlist = fields.Where(field => field.Name.ToLower().EndsWith("value")).ToArray();
            for (int i = 0; i < namevarlist.Length; i++)
            {
                string variablename = namevarlist[i].Name;
                // ENV is removed case-sensitively before lower-casing, so a field FooENV pairs
                // with the value field whose lower-cased name is foovalue.
                var valfield = valvarlist.Where(field => field.Name.ToLower().Equals(variablename.Replace("ENV", "").ToLower()+"value")).SingleOrDefault();
                isodata[Convert.ToString(namevarlist[i].GetValue(to))] = valfield.GetValue(to);

            }

        }

        private void GetPropertyList(object to) //Collect all data from properties file
        {
            Type type = to.GetType();
            FieldInfo[] fields = type.GetFields(BindingFlags.Public | BindingFlags.Static);
            var namevarlist = fields.Where(field => field.Name.ToLower().EndsWith("env")).ToArray();
            var valvarlist = fields.Where(field => field.Name.ToLower().EndsWith("value")).ToArray();
            for (int i = 0; i < namevarlist.Length; i++)
            {
                string variablename = namevarlist[i].Name;
                var valfield = valvarlist.Where(field => field.Name.ToLower().Equals(variablename.Replace("ENV", "").ToLower() + "value")).SingleOrDefault();
                data[Convert.ToString(namevarlist[i].GetValue(to))] = valfield.GetValue(to);
                // The reflected default is stored first and is then replaced by the host's
                // LTScale, but only when the parent module name equals icad in any letter case.
                if (Convert.ToString(namevarlist[i].GetValue(to)) == "VLTSCALEFACTOR")
                {
                    if (iutility.GblVal.ParentModuleName.ToLower().Equals("icad"))
                    {
                        // A capacity of 1000 gives the native call room to write the variable's
                        // text.
                        StringBuilder lts = new StringBuilder(1000);
                        try
                        {
                            iutility.DLLWraper.Invokesds_GetVar("LTScale", lts);
                        }
                        catch (Exception ex)
                        {
                            // If the host call throws, the user is told and the scale falls back
                            // to 1.
                            System.Windows.Forms.MessageBox.Show("CAD Application Not Found", iutility.GblVal.productname);
                            lts = new StringBuilder();
                            lts.Append("1");
                        }
                        data["VLTSCALEFACTOR"] = lts.ToString();
                    }
                }


            }
            savedata = new System.Collections.Hashtable();
            string[] tabnames = new string[] { "Avlopp 51", "Tappvatten 52" , "Sprinkler 53", "Gas/Tryckluft 54", "Kyla 55", "Värme 56", "Ventilation 57", "Styr & Regler 8", "KNX 58" };
            string[] numbers = new string[] { "1", "2", "3", "4", "5", "6", "7", "8","9","10" };
            // Nine systems by ten numbers give 90 groups, and every group is created even when it
            // ends up empty.
            for (int j = 0; j < tabnames.Length; j++)
            {
                for (int k = 0; k < numbers.Length; k++)
                {
                    string name = tabnames[j];
                    // The identifier is the last space-separated token plus the number, e.g.
                    // "Avlopp 51" and "3" give "513", so the keys become SysName513, LayCol513 and
                    // so on.
                    string identifier = name.Split(' ').Last() + numbers[k];
                    string[] tabtext = new string[] { "SysName" + identifier, "LayCol" + identifier, "SysCol" + identifier, "LayLT" + identifier,"SysLT" + identifier,"SysLTW" + identifier,"SysLTR" + identifier,"LayDetD" + identifier,"LayColD" + identifier,"SysColC" + identifier };
                    // Only ENV fields whose value is one of the ten group keys are kept, so a key
                    // with no such field is absent from the inner map.
                    var groupEnvFields = namevarlist.Where(field => tabtext.Contains(field.GetValue(to))).ToArray();
                    iutility.DataMap groupMap = new iutility.DataMap();
                    for (int l = 0; l < groupEnvFields.Length; l++)
                    {
                        string variablename = groupEnvFields[l].Name;
                        var valfield = valvarlist.Where(f => f.Name.ToLower().Equals(variablename.Replace("ENV", "").ToLower() + "value")).SingleOrDefault();
                        groupMap[Convert.ToString(groupEnvFields[l].GetValue(to))] = valfield.GetValue(to);
                    }
                    savedata[name + numbers[k]] = groupMap;
                }
            }
            


        }

    }
}
