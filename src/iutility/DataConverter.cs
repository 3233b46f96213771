/*
 * Copies the ordinary inputs of one control collection to and from a DataMap: TextBox and
 * ComboBox by Text, CheckBox and RadioButton by Checked ("True"/"False"). Other controls are
 * skipped, and child collections are not walked. The key is the control's Name; inside a GroupBox
 * of a "systemsettings" panel it also gets the system code (last word of GblVal.pklass when saving,
 * GblVal.cklass when loading) and the Text of the panel's tab page: "SysName" + "51" + "3".
 * Each mapped control is registered in GblVal.ControlsCollection under its key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace iutility
{
    public static class DataConverter
    {
        public static DataMap CtlsToDataMap(Control.ControlCollection cc)
        {
            var dm = new DataMap();
            foreach (Control ctl in cc)
            {
                string value;
                if (ctl is TextBox || ctl is ComboBox) value = ctl.Text;
                else if (ctl is CheckBox) value = ((CheckBox)ctl).Checked.ToString();
                else if (ctl is RadioButton) value = ((RadioButton)ctl).Checked.ToString();
                else continue;
                string key = KeyOf(ctl, GblVal.pklass);
                if (key == null) continue;
                dm[key] = value;
                Register(key, ctl);
            }
            return dm;
        }

        /// <summary>Controls whose key the map lacks are left as they are.</summary>
        public static void DataMapToCtls(DataMap dm, Control.ControlCollection cc)
        {
            if (dm == null) return;
            foreach (Control ctl in cc)
            {
                if (!(ctl is TextBox || ctl is ComboBox || ctl is CheckBox || ctl is RadioButton)) continue;
                string key = KeyOf(ctl, GblVal.cklass);
                if (key == null || !dm.Has(key)) continue;
                string value = dm.GetStrParam(key);
                bool b;
                if (ctl is CheckBox) { if (bool.TryParse(value.Trim(), out b)) ((CheckBox)ctl).Checked = b; }
                else if (ctl is RadioButton) { if (bool.TryParse(value.Trim(), out b)) ((RadioButton)ctl).Checked = b; }
                else ctl.Text = value;
                Register(key, ctl);
            }
        }

        private static string KeyOf(Control ctl, string klass)
        {
            string nm = ctl.Name;
            if (string.IsNullOrEmpty(nm)) return null;
            if (ctl.Parent is GroupBox && ctl.Parent.Parent != null
                && ctl.Parent.Parent.Name.StartsWith("systemsettings", StringComparison.OrdinalIgnoreCase))
            {
                Control page = ctl.Parent.Parent.Parent;
                nm = nm + (klass ?? string.Empty).Split(' ').Last() + (page == null ? string.Empty : page.Text);
            }
            return nm;
        }

        private static void Register(string key, Control ctl)
        {
            if (GblVal.ControlsCollection == null) GblVal.ControlsCollection = new Dictionary<string, Control>();
            GblVal.ControlsCollection[key] = ctl;
        }
    }
}
