/*
 * Drives the settings form: it finds and focuses the control bound to a named setting, reloads the
 * default properties into the controls, exports the control values and saved filter maps to a
 * chosen .config file, and imports such a file after checking its XML markers. It also pushes ISO
 * 13567 layer presets into the nine system panels, posts a toolbar command to the host CAD
 * program, and rebuilds the about text from the registry, the UI dll config and system
 * measurements. Export and import each come in two forms: one uses the Windows Forms dialogs, and
 * the _icad form fills an OpenFileName struct for the native dialogs behind LibWrap.
 * btnReset_Click replaces the shared DataList, data and savedata fields, and export later appends
 * every savedata map to the file it writes. Loading always calls iutility.Properties.Load on a
 * file before a new PropertiesBL reads its lists.
 */
using Dotnetrix.Controls;
using iutility;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace VVSDirectUI
{
    public partial class frmMain : Form
    {
        #region Set Focus
        /// <summary>
        /// Maps a setting's variable name to its control through GblVal.ControlsCollection and
        /// makes that control visible and focused. Untagged controls, and "number" controls three
        /// levels under tabvvsdirekt, go to the generic ancestor walk. "layer" controls open their
        /// system panel and class tab 0. Any other control is matched by a name prefix made of the
        /// control name plus a system code, and the trailing digits of the variable name choose the
        /// class tab.
        /// </summary>
        private void SetFocus(string variablename)
        {
            // An unknown variable name returns quietly with nothing focused.
            Control ctrl = iutility.GblVal.ControlsCollection[variablename];
            if (ctrl == null) { return; }
            string tag = Convert.ToString(ctrl.Tag);
            // Convert.ToString turns a null Tag into an empty string, so both cases take the
            // generic path.
            if (tag == null || tag == string.Empty)
            {
                SetFocus(ctrl);
                return;
            }

            // The number after the last space is the system code used in variable names, and the
            // label text picks which panel button to click.
            string[] systemnames = new string[]
            {
                "Avlopp 51",
                "Tappvatten 52",
                "Sprinkler 53",
                "Gas/Tryckluft 54",
                "Kyla 55",
                "Värme 56",
                "Ventilation 57",
                "Styr & Regler 8",
                "KNX 58"
            };

            string[] sysnumbers = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };
            string keyword;

            if (tag == "layer")
            {
                // The grandparent's Name must match one of the nine designer names below exactly,
                // including the doubled underscore and the "ä"; otherwise nothing is selected here
                // and the code falls through to the later checks.
                string module = ctrl.Parent.Parent.Name;
                bool found = false;
                // The click handler is called directly with null arguments only to switch the
                // visible system panel; it must not depend on sender or e.
                if (module == "avlopp1") { found = true; btnAvlopp_Click(null, null); }
                else if (module == "tappvattensystem1") { found = true; btnTappvattensystem_Click(null, null); }
                else if (module == "sprinkler_System1") { found = true; btnSprinklerSystem_Click(null, null); }
                else if (module == "gas_tryckluft_System1") { found = true; btnGastryckluftSystem_Click(null, null); }
                else if (module == "kylsystem1") { found = true; btnKylsystem_Click(null, null); }
                else if (module == "värmesystem1") { found = true; btnVärmesystem_Click(null, null); }
                else if (module == "ventilation__System1") { found = true; btnVentilationSystem_Click(null, null); }
                else if (module == "styrsystem1") { found = true; btnStyrsystem_Click(null, null); }
                else if (module == "knx1") { found = true; btnKNXSystem_Click(null, null); }

                if (found)
                {
                    // Layer controls sit on page 1 of tabvvsdirekt and page 0 of klasstabControl,
                    // so both tabs are switched before focusing.
                    tabvvsdirekt.SelectedIndex = 1;
                    klasstabControl.SelectedIndex = 0;

                    // Focus moves from the outermost container inward so that the control itself
                    // ends up as ActiveControl.
                    ActiveControl = ctrl.Parent.Parent;
                    ctrl.Parent.Parent.Focus();
                    ctrl.Parent.Parent.Select();

                    ActiveControl = ctrl.Parent;
                    ctrl.Parent.Focus();
                    ctrl.Parent.Select();

                    ActiveControl = ctrl;
                    ctrl.Focus();
                    ctrl.Select();

                    // The exact type comparison means subclasses of TextBox or ComboBox get focus
                    // but no text selection.
                    if (ctrl.GetType() == typeof(TextBox))
                    {
                        ((TextBox)ctrl).SelectionStart = 0;
                        ((TextBox)ctrl).SelectionLength = ctrl.Text.Length;
                    }
                    else if (ctrl.GetType() == typeof(ComboBox))
                    {
                        ((ComboBox)ctrl).SelectionStart = 0;
                        ((ComboBox)ctrl).SelectionLength = ctrl.Text.Length;
                    }
                    return;
                }
            }

            // This test reads three ancestors up, so the control must have at least three parents
            // when the tag is "number".
            if (tag == "number" && ctrl.Parent.Parent.Parent.Name == "tabvvsdirekt")
            {
                SetFocus(ctrl);
                return;
            }

            foreach (string systemname in systemnames)
            {
                // For example "Avlopp 51" gives the code "51", and "Styr & Regler 8" gives "8".
                string syscode = systemname.Split(' ').Last();

                keyword = ctrl.Name + systemname.Split(' ').Last();

                // For example, a control named "SysName" matches "SysName513" through the prefix
                // "SysName51", which selects the Avlopp panel.
                if (variablename.StartsWith(ctrl.Name + syscode))
                {
                    int id = -1;
                    // A trailing "R" marks a second variant: the last two characters lose the "R",
                    // so "SysName512R" gives id 2. Only one digit before the R is read.
                    if (variablename.EndsWith("R"))
                    {
                        id = Convert.ToInt32(variablename.Substring(variablename.Length - 2).Replace("R", string.Empty));
                        keyword = ctrl.Name + "R";
                    }
                    else
                    {
                        // Without "R" only the final character is read, so "SysName513" gives id 3
                        // and a two-digit suffix keeps just its last digit.
                        id = Convert.ToInt32(variablename.Substring(variablename.Length - 1));
                        keyword = ctrl.Name;
                    }

                    string[] specialkeywords = new string[] { "SysName", "LayCol", "SysCol", "LayLT", "SysLT", "LayDetD", "LayColD", "SysColC" };

                    string[] kwfound = specialkeywords.Where(s => variablename.StartsWith(s)).ToArray();

                    // For these prefixes a name ending in "10" would give id 0 from the
                    // single-character read, so it is forced to 10. Other prefixes ending in "10"
                    // still get 0.
                    if (kwfound.Length > 0)
                    {
                        if (variablename.EndsWith("10"))
                        {
                            id = 10;
                        }
                    }

                    // Every entry in systemnames contains one of these words, so found is true
                    // whenever the prefix test above matched.
                    bool found = false;
                    if (systemname.Contains("Avlopp")) { found = true; btnAvlopp_Click(null, null); }
                    else if (systemname.Contains("Tappvatten")) { found = true; btnTappvattensystem_Click(null, null); }
                    else if (systemname.Contains("Sprinkler")) { found = true; btnSprinklerSystem_Click(null, null); }
                    else if (systemname.Contains("Gas")) { found = true; btnGastryckluftSystem_Click(null, null); }
                    else if (systemname.Contains("Kyla")) { found = true; btnKylsystem_Click(null, null); }
                    else if (systemname.Contains("Värme")) { found = true; btnVärmesystem_Click(null, null); }
                    else if (systemname.Contains("Ventilation")) { found = true; btnVentilationSystem_Click(null, null); }
                    else if (systemname.Contains("Styr")) { found = true; btnStyrsystem_Click(null, null); }
                    else if (systemname.Contains("KNX")) { found = true; btnKNXSystem_Click(null, null); }

                    if (found)
                    {
                        tabvvsdirekt.SelectedIndex = 1;
                        // The id worked out above becomes the class tab index, so it must be a
                        // valid page index of klasstabControl.
                        klasstabControl.SelectedIndex = id;
                        ActiveControl = ctrl.Parent.Parent;
                        ctrl.Parent.Parent.Focus();
                        ctrl.Parent.Parent.Select();

                        ActiveControl = ctrl.Parent;
                        ctrl.Parent.Focus();
                        ctrl.Parent.Select();

                        ActiveControl = ctrl;
                        ctrl.Focus();
                        ctrl.Select();

                        if (ctrl.GetType() == typeof(TextBox))
                        {
                            ((TextBox)ctrl).SelectionStart = 0;
                            ((TextBox)ctrl).SelectionLength = ctrl.Text.Length;
                        }
                        else if (ctrl.GetType() == typeof(ComboBox))
                        {
                            ((ComboBox)ctrl).SelectionStart = 0;
                            ((ComboBox)ctrl).SelectionLength = ctrl.Text.Length;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Walks up from the control until it reaches a parent named "frmmain" (case-insensitive),
        /// selecting each TabPage on the way and focusing the ancestors from the outside in. The
        /// control must sit somewhere under that form, or the parent chain runs out.
        /// </summary>
        private void SetFocus(Control ctrl)
        {
            Control control = ctrl;
            List<Control> list = new List<Control>();

            // The stop test compares the Name and not the type, so the form's Name must stay
            // "frmMain" in any letter case.
            while (ctrl.Parent.Name.ToLower() != "frmmain")
            {
                list.Add(ctrl.Parent);
                ctrl = ctrl.Parent;
            }

            // The list is reversed to outermost-first order, so each tab page is selected before
            // the controls inside it are focused.
            list.Reverse();

            for (int i = 0; i < list.Count; i++)
            {
                if (typeof(TabPage) == list[i].GetType())
                {
                    // The entry just before a TabPage is its parent. If that parent is not a
                    // TabControl, "as" yields null and no page is selected.
                    TabControl pctrl = list[i - 1] as TabControl;
                    if (pctrl != null)
                    {
                        pctrl.SelectedTab = (TabPage)list[i];
                    }
                }

                ActiveControl = list[i];
                list[i].Focus();
                list[i].Select();
            }

            // The target is focused only after all of its containers, so the earlier Focus calls
            // on the containers do not take focus away from it.
            control.Focus();
            control.Select();

            if (control.GetType() == typeof(TextBox))
            {
                ((TextBox)control).SelectionStart = 0;
                ((TextBox)control).SelectionLength = control.Text.Length;
            }
            else if (control.GetType() == typeof(ComboBox))
            {
                ((ComboBox)control).SelectionStart = 0;
                ((ComboBox)control).SelectionLength = control.Text.Length;
            }

            // ActiveControl is assigned last so that it overrides the container assignments made
            // in the loop.
            ActiveControl = control;
        }
        #endregion
        #region Cancel
        private void btncancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        private void btnhelp_Click(object sender, EventArgs e)
        {
            // Opens the help document through VVSUIClass.
            VVSUIClass.ShowPDFfile();
        }
        /// <summary>
        /// Restores the defaults: it loads properties.config from the application folder, rebuilds
        /// DataList together with the data and savedata fields, rebuilds the text-height list and
        /// pushes the values back into the controls.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            string appsettingpath = iutility.GblVal.AppPath + "\\properties.config";

            // Properties.Load runs before PropertiesBL is created, the same order used by import
            // and by the ISO preset loader.
            iutility.Properties.Load(appsettingpath);

            // Hämta sparade värden
            DataList = new PropertiesBL();

            DataList.LoadPropertyList();
            // Both fields are replaced here, and savedata is the set of maps that export later
            // appends to its file.
            data = DataList.data;
            savedata = DataList.savedata;

            #region Textstilar

            DataMap texHeightmap = DLLWraper.GetTexHeightList();

            List<HeightItem> heightitems = new List<HeightItem>();

            // Standard heights keep their list order. Custom heights are sorted numerically by
            // ValueMember through ConvertToDoubleQ, so the custom values 5 and 2.5 are listed as
            // 2.5, then 5.
            var StandardItems = DLLWraper.currentHeightList.Where(v => v.IsCustom == false).ToList();

            var CustomItems = DLLWraper.currentHeightList.Where(v => v.IsCustom == true).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();

            heightitems.AddRange(StandardItems);
            heightitems.AddRange(CustomItems);
            // The "?" entry and the edit/remove entry with value "10" are added after every
            // height, so they always stay at the end of the list.
            heightitems.Add(new HeightItem() { DisplayMember = "?", ValueMember = "?" });
            heightitems.Add(new HeightItem() { DisplayMember = "Redigera / Tabort", ValueMember = "10" });
            // The combo gets its own copy of the list as its DataSource, and the display and value
            // member names follow.
            TEXTHOJD.DataSource = heightitems.ToList();
            TEXTHOJD.DisplayMember = "DisplayMember";
            TEXTHOJD.ValueMember = "ValueMember";
            #endregion
            // Runs after the text-height combo has been rebound, so the values are written into
            // the new list.
            DataMapToCtls();
        }
        #region btnSave_Click
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A thin wrapper, so the export can also run without event arguments.
            btnSave_Click();
        }
        /// <summary>
        /// Export flow: it runs the OK handler with false and an empty path under a wait cursor,
        /// asks for a target file, then builds one DataMap from the group boxes and system panels.
        /// It writes the map, appends every savedata map to the same file and offers the
        /// Systeminstallningen dialog.
        /// </summary>
        private void btnSave_Click()
        {
            UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
            btnok_Click(false, string.Empty);
            UseWaitCursor = false;
            Cursor.Current = Cursors.Arrow;

            // Only .config files are offered, and the dialog starts at the root of drive C.
            SaveFileDialog dlgsavehpd = new SaveFileDialog()
            {
                InitialDirectory = @"C:\",
                Title = "Exportera IxdeRo VVS Inställningar",
                Filter = "*.config|*.config",
                DefaultExt = "config",
            };

            if (dlgsavehpd.ShowDialog() == DialogResult.OK)
            {
                // Start saving.......

                // Lagrar alla sparade inställningar
                DataMap Settings = DataConverter.CtlsToDataMap(groupscf.Controls);
                // The map is first created from groupscf and then appended with groupscf again,
                // before the remaining groups are added.
                Settings.Append(DataConverter.CtlsToDataMap(groupscf.Controls));
                Settings.Append(DataConverter.CtlsToDataMap(groupBoxSchema.Controls));
                Settings.Append(DataConverter.CtlsToDataMap(groupBoxlager.Controls));
                Settings.Append(DataConverter.CtlsToDataMap(groupBoxLinetype1.Controls));
                Settings.Append(DataConverter.CtlsToDataMap(grouptext.Controls));
                Settings.Append(DataConverter.CtlsToDataMap(attributes.Controls));
                // Each system user control keeps its settings controls in its first child
                // container, hence Controls[0].
                Settings.Append(DataConverter.CtlsToDataMap(avlopp1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(tappvattensystem1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(sprinkler_System1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(gas_tryckluft_System1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(kylsystem1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(värmesystem1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(ventilation__System1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(styrsystem1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(knx1.Controls[0].Controls));  

                Settings.Append(DataConverter.CtlsToDataMap(groupdefaults.Controls));

                // grouptext and groupBoxlager are also passed through the form's own
                // CtlsToDataMap, and those results are appended after the DataConverter results.
                Settings.Append(CtlsToDataMap(grouptext.Controls));
                Settings.Append(CtlsToDataMap(groupBoxlager.Controls));
                FileInfo FI = new FileInfo(dlgsavehpd.FileName);
                // The profile name is the file name without ".config", so "Kontor.config" gives
                // "Kontor". Replace removes every occurrence of ".config", not only the one at the
                // end.
                Settings["VPROFILE"] = FI.Name.Replace(".config", string.Empty);
                // RORTYP is "Line" only when ritningmedLine is checked, and "PLine" in every other
                // case.
                Settings["RORTYP"] = ritningmedLine.Checked == true ? "Line" : ritningmedPLine.Checked == true ? "PLine" : "PLine";
                // SaveProperties writes the main map first, and AppendProperties then adds each
                // savedata map to that same file, so this order must be kept.
                SaveBL.SaveProperties(dlgsavehpd.FileName, Settings);
                //Add saved datafilter for Overview diagram to previous file
                foreach (DictionaryEntry entry in savedata)
                {
                    SaveBL.AppendProperties(dlgsavehpd.FileName, (DataMap)entry.Value);
                }

                Cursor = Cursors.Arrow;
                // END OF LOOP
                Systeminstallningen system = new Systeminstallningen();
                // Only a Yes answer runs the OK handler again, this time with the exported file's
                // path.
                DialogResult result = system.ShowDialog();

                if (result == DialogResult.Yes)
                {
                    system.Close();
                    btnok_Click(false, dlgsavehpd.FileName);
                }
                system.Dispose();
            }
        }
        /// <summary>
        /// Does the same export as btnSave_Click, but picks the target through the native save
        /// dialog behind LibWrap instead of SaveFileDialog.
        /// </summary>
        private void btnSave_Click_icad()
        {
            UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
            btnok_Click(false, string.Empty);
            UseWaitCursor = false;
            Cursor.Current = Cursors.Arrow;

            OpenFileName ofn = new OpenFileName();
            // The struct size must be the marshalled size of OpenFileName for the native dialog to
            // accept it.
            ofn.structSize = Marshal.SizeOf(ofn);
            // The filter is a description and a pattern, each ended by a NUL character, as the
            // native dialog expects.
            ofn.filter = "IxdeRo VVS Files\0*.config\0";
            // A 256-character buffer receives the chosen path, and maxFile tells the dialog its
            // size, so longer paths do not fit.
            ofn.file = new string(new char[256]);
            ofn.maxFile = ofn.file.Length;
            ofn.fileTitle = new string(new char[64]);
            ofn.maxFileTitle = ofn.fileTitle.Length;
            ofn.initialDir = @"C:\";
            ofn.title = "Exportera IxdeRo VVS Inställningar";
            ofn.defExt = "config";

            if (LibWrap.GetSaveFileName(ofn))
            {
                // Start saving.......

                // Lagrar alla sparade inställningar
                DataMap Settings = DataConverter.CtlsToDataMap(groupscf.Controls);
                Settings.Append(DataConverter.CtlsToDataMap(groupscf.Controls));
                Settings.Append(DataConverter.CtlsToDataMap(groupBoxSchema.Controls));
                Settings.Append(DataConverter.CtlsToDataMap(groupBoxlager.Controls));
                Settings.Append(DataConverter.CtlsToDataMap(groupBoxLinetype1.Controls));
                Settings.Append(DataConverter.CtlsToDataMap(grouptext.Controls));
                Settings.Append(DataConverter.CtlsToDataMap(attributes.Controls));
                Settings.Append(DataConverter.CtlsToDataMap(avlopp1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(tappvattensystem1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(sprinkler_System1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(gas_tryckluft_System1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(kylsystem1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(värmesystem1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(ventilation__System1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(styrsystem1.Controls[0].Controls));
                Settings.Append(DataConverter.CtlsToDataMap(knx1.Controls[0].Controls));  
                Settings.Append(DataConverter.CtlsToDataMap(groupdefaults.Controls));

                Settings.Append(CtlsToDataMap(grouptext.Controls));
                Settings.Append(CtlsToDataMap(groupBoxlager.Controls));
                // After a true return, ofn.file holds the path the user chose, and it is used for
                // the profile name, for the writes and for the later OK call.
                FileInfo FI = new FileInfo(ofn.file);
                Settings["VPROFILE"] = FI.Name.Replace(".config", string.Empty);
                Settings["RORTYP"] = ritningmedLine.Checked == true ? "Line" : ritningmedPLine.Checked == true ? "PLine" : "PLine";
                SaveBL.SaveProperties(ofn.file, Settings);
                //Add saved datafilter for Overview diagram to previous file
                foreach (DictionaryEntry entry in savedata)
                {
                    SaveBL.AppendProperties(ofn.file, (DataMap)entry.Value);
                }

                Cursor = Cursors.Arrow;
                // END OF LOOP
                Systeminstallningen system = new Systeminstallningen();
                DialogResult result = system.ShowDialog();

                if (result == DialogResult.Yes)
                {
                    system.Close();
                    btnok_Click(false, ofn.file);
                }
                system.Dispose();
            }
        }
        #endregion
        #region btnImport_Click
        private void btnImport_Click(object sender, EventArgs e)
        {
            // A thin wrapper, so the import can also run without event arguments.
            execute_btnImport_Click();
        }
        /// <summary>
        /// Import flow: it picks a .config file from the application folder, checks the XML markers
        /// and the APPLICATION VALUE attribute, then loads the file into Properties and reloads the
        /// form from it, putting the profile name in the title.
        /// </summary>
        private void execute_btnImport_Click()
        {
            OpenFileDialog dlgopenhpd = new OpenFileDialog()
            {
                InitialDirectory = iutility.GblVal.AppPath,
                Title = "Importera IxdeRo VVS Inställningar",
                DefaultExt = "config",
                Filter = "*.config|*.config"
            };


            if (dlgopenhpd.ShowDialog() == DialogResult.OK)
            {
                if (!File.Exists(dlgopenhpd.FileName))
                {
                    MessageBox.Show("Filen saknas", GblVal.productname);
                    return;
                }

                XmlDocument doc = new XmlDocument();
                // With a null resolver, external references in the file are not fetched while it
                // loads.
                doc.XmlResolver = null;
                doc.Load(dlgopenhpd.FileName);

                XmlNodeList applicationNodes = doc.GetElementsByTagName("APPLICATION");
                XmlNodeList customSettingsNodes = doc.GetElementsByTagName("CustomSettings");
                XmlNodeList lineTypesNodes = doc.GetElementsByTagName("LineTypes");
                XmlNodeList appSettingsNodes = doc.GetElementsByTagName("appSettings");

                // The file is rejected if it has any CustomSettings, LineTypes or appSettings
                // element, so an accepted file has none of the three.
                if (!(customSettingsNodes.Count == 0 && lineTypesNodes.Count == 0) || appSettingsNodes.Count != 0)
                {
                    MessageBox.Show("Ni har valt felaktig inställningsfil. Välj en inställningsfil avsedd för " + GblVal.vvscaption + " för att aktivera inställningar.");
                    return;
                }
                else if (applicationNodes.Count == 0)
                {
                    MessageBox.Show("Felaktig fil för " + GblVal.vvscaption, GblVal.productname);
                    return;
                }
                // Only the first APPLICATION element is checked, and its VALUE attribute must be
                // present.
                XmlAttribute xatt = applicationNodes[0].Attributes["VALUE"];

                if (xatt == null)
                {
                    MessageBox.Show("Felaktig fil för  " + GblVal.vvscaption + " Värdet i attributet är inte giltigt.", GblVal.productname);
                    return;
                }
                else
                {
                    // The comparison ignores letter case and accepts either the caption or the
                    // file name. The empty branch means the file passed and the code goes on to
                    // load it.
                    if (xatt.Value.ToLower().Equals(GblVal.vvscaption.ToLower()) || xatt.Value.ToLower().Equals(GblVal.vvsfilename.ToLower()))
                    {

                    }
                    else
                    {
                        MessageBox.Show("Felaktig fil för  " + GblVal.vvscaption, GblVal.productname);
                        return;
                    }
                }
                // Properties.Load runs before the three-argument frmMain_Load, which is given the
                // same path.
                iutility.Properties.Load(dlgopenhpd.FileName);

                Cursor.Current = Cursors.WaitCursor;

                frmMain_Load(null, null, dlgopenhpd.FileName);

                FileInfo FI = new FileInfo(dlgopenhpd.FileName);
                // The window title becomes the caption, " - ", then the profile name;
                // "Kontor.config" shows as "caption - Kontor".
                Text = GblVal.vvscaption + " - " + FI.Name.Replace(".config", string.Empty);
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Works like execute_btnImport_Click through the native open dialog, but the APPLICATION
        /// value must match the caption alone, and iutility.Properties.Load is not called before
        /// frmMain_Load.
        /// </summary>
        private void execute_btnImport_Click_icad()
        {
            OpenFileName ofn = new OpenFileName();
            ofn.structSize = Marshal.SizeOf(ofn);
            ofn.filter = "IxdeRo VVS Files\0*.config\0";
            ofn.file = new string(new char[256]);
            ofn.maxFile = ofn.file.Length;
            ofn.fileTitle = new string(new char[64]);
            ofn.maxFileTitle = ofn.fileTitle.Length;
            ofn.initialDir = iutility.GblVal.AppPath;
            ofn.title = "Importera IxdeRo VVS Inställningar";
            ofn.defExt = "config";

            if (LibWrap.GetOpenFileName(ofn))
            {
                if (!File.Exists(ofn.file))
                {
                    MessageBox.Show("Filen saknas", GblVal.productname);
                    return;
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(ofn.file);

                XmlNodeList applicationNodes = doc.GetElementsByTagName("APPLICATION");
                XmlNodeList customSettingsNodes = doc.GetElementsByTagName("CustomSettings");
                XmlNodeList lineTypesNodes = doc.GetElementsByTagName("LineTypes");
                XmlNodeList appSettingsNodes = doc.GetElementsByTagName("appSettings");

                if (!(customSettingsNodes.Count == 0 && lineTypesNodes.Count == 0) || appSettingsNodes.Count != 0)
                {
                    MessageBox.Show("Ni har valt felaktig inställningsfil. Välj en inställningsfil avsedd för " + GblVal.vvscaption + " för att aktivera inställningar.");
                    return;
                }
                else if (applicationNodes.Count == 0)
                {
                    MessageBox.Show("Felaktig fil för " + GblVal.vvscaption, GblVal.productname);
                    return;
                }
                XmlAttribute xatt = applicationNodes[0].Attributes["VALUE"];

                if (xatt == null)
                {
                    MessageBox.Show("Felaktig fil för  " + GblVal.vvscaption + " Värdet i attributet är inte giltigt.", GblVal.productname);
                    return;
                }
                else
                {
                    if (!xatt.Value.ToLower().Equals(GblVal.vvscaption.ToLower()))
                    {
                        MessageBox.Show("Felaktig fil för  " + GblVal.vvscaption, GblVal.productname);
                        return;
                    }
                }

                Cursor.Current = Cursors.WaitCursor;

                frmMain_Load(null, null, ofn.file);

                FileInfo FI = new FileInfo(ofn.file);
                Text = GblVal.vvscaption + " - " + FI.Name.Replace(".config", string.Empty);
                Cursor.Current = Cursors.Arrow;
            }
        }

        #endregion
        #region ToolbarViewControl
        /// <summary>
        /// Chooses the post call by the lower-cased host name: "acad" uses the aced call, "zwcad"
        /// and "bcad" use the second sds call with the same command text, and "icad" uses the call
        /// with no argument. Any other host name does nothing.
        /// </summary>
        private void btnCallToolBar_Click(object sender, EventArgs e)
        {
            if (GblVal.ParentModuleName.ToLower() == "acad")
            {
                DLLWraper.InvokeacedPostCommand("-TOOLBAR VVSD2.VVSD SHOW ");
                return;
            }
            else
            {
                if (GblVal.ParentModuleName.ToLower() == "zwcad" || GblVal.ParentModuleName.ToLower() == "bcad")
                {
                    DLLWraper.InvokesdsPostCommand2("-TOOLBAR VVSD2.VVSD SHOW ");
                    return;
                }
                else if (GblVal.ParentModuleName.ToLower() == "icad")
                {
                    DLLWraper.InvokesdsPostCommand();
                    return;
                }
            }
        }
        #endregion

        private void btnISO13567_1_Click(object sender, EventArgs e)
        {
            // Both ISO buttons use the same loader and differ only in which preset file from the
            // application folder they pass.
            Loadiso13567Values(iutility.GblVal.AppPath + "\\iso13567-1.config");
        }


        private void btnISO13567_2_Click(object sender, EventArgs e)
        {
            Loadiso13567Values(iutility.GblVal.AppPath + "\\iso13567-2.config");
        }

        /// <summary>
        /// Loads an ISO 13567 preset file and writes its isodata into the nine system panels only.
        /// DataList is replaced, but the data and savedata fields keep their earlier values.
        /// </summary>
        private void Loadiso13567Values(string cfilename)
        {
            iutility.Properties.Load(cfilename);

            // Hämta sparade värden
            DataList = new PropertiesBL();

            DataList.LoadisoPropertyList();

            DataMap isodata = DataList.isodata;

            // Each panel's first child container holds its layer controls, as in export, and every
            // panel is given the same isodata map.
            DataConverter.DataMapToCtls(isodata, avlopp1.Controls[0].Controls);
            DataConverter.DataMapToCtls(isodata, tappvattensystem1.Controls[0].Controls);
            DataConverter.DataMapToCtls(isodata, sprinkler_System1.Controls[0].Controls);
            DataConverter.DataMapToCtls(isodata, gas_tryckluft_System1.Controls[0].Controls);
            DataConverter.DataMapToCtls(isodata, kylsystem1.Controls[0].Controls);
            DataConverter.DataMapToCtls(isodata, värmesystem1.Controls[0].Controls);
            DataConverter.DataMapToCtls(isodata, ventilation__System1.Controls[0].Controls);
            DataConverter.DataMapToCtls(isodata, styrsystem1.Controls[0].Controls);
            DataConverter.DataMapToCtls(isodata, knx1.Controls[0].Controls);  
        }

        private void VTEXTSTYLE_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds the about text every time the form is activated: licence state from the current
        /// user's registry key, version and build date from the UI dll config, then a table of
        /// system requirements.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            RegistryKey rk = Registry.CurrentUser;
            // CreateSubKey opens the key or creates it, so a missing key gives null values instead
            // of an error.
            rk = rk.CreateSubKey(GblVal.regPath);
            string Registered = (string)rk.GetValue("Registered");
            string Daysleft = (string)rk.GetValue("DaysLeft");

            BrandLicense brl = new BrandLicense();
            // The text is replaced here rather than appended, so repeated activations do not pile
            // up text.
            richTextBox1.Text = GblVal.vvscaption + " \n\nFör " + brl.GetInstalledProductName() + ".\n\nSkapad 2019-01-01.\n\nGalvaTra AB Copyright © 1999.";


            // then get file content

            String loadpath = iutility.GblVal.AppPath + "\\" + GblVal.vvsfilename + "UI.dll.config";

            XmlDocument doc = new XmlDocument();
            doc.Load(loadpath);

            // Keys are matched without regard to case, and each add element is expected to have a
            // key attribute. The first match wins.
            XmlNode compileDateNode = doc.GetElementsByTagName("add").Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "compiledate").FirstOrDefault();
            XmlNode versionNode = doc.GetElementsByTagName("add").Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "version").FirstOrDefault();

            string datum = compileDateNode.Attributes["value"].Value;
            string version = versionNode.Attributes["value"].Value;

            // if the Registered value exists then
            if (rk.GetValue("Registered") != null)
            {
                // A licence counts as registered only when the value reads "true" in any case and
                // DaysLeft parses to zero or more; otherwise the evaluation text is shown.
                if (Registered.ToLower().Equals("true") && Convert.ToInt32(Daysleft) >= 0)
                {

                    string Licensenumber = (string)rk.GetValue("SerialKey");

                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText(GblVal.vvscaption + " är registrerad");
                    // The licence type comes from the first dash-separated part of SerialKey: an
                    // ending "0" is shown as commercial and anything else as educational.
                    richTextBox1.AppendText("\n\nLicens Type\t: " + (Licensenumber.Split('-').First().EndsWith("0") ? "Kommersiell licens" : "Utbildnings licens"));
                    richTextBox1.AppendText("\n\nVersion\t\t: " + version);
                    richTextBox1.AppendText("\tDatum : " + datum);

                    string fpath = iutility.GblVal.AppPath + "\\" + GblVal.vvsfilename + ".sys";

                    IxdeRoRegistry reg = GblVal.DeserialiseObject<IxdeRoRegistry>(fpath);

                    string filecontent = GblVal.IxdeRoReg.RegisteredDate;

                    // The stored date is passed through GblVal.Dycrypt, parsed strictly as
                    // day-month-year with the invariant culture, then shown as year-month-day.
                    DateTime users_date = DateTime.ParseExact(GblVal.Dycrypt(filecontent), "dd-MM-yyyy", CultureInfo.InvariantCulture);

                    richTextBox1.AppendText("\n\nReg. Datum\t: " + users_date.ToString("yyyy-MM-dd"));
                    // The expiry date is today plus DaysLeft minus 30. With DaysLeft 45 it is 15
                    // days from now, and the next line shows "15 + 30".
                    richTextBox1.AppendText("\n\nExp. Datum\t: " + DateTime.Now.AddDays(Convert.ToInt32(Daysleft) - 30).ToString("yyyy-MM-dd"));

                    // Below 30 the raw count is shown, because subtracting 30 would give a
                    // negative number.
                    if (Convert.ToInt32(Daysleft) >= 30)
                    {
                        richTextBox1.AppendText("\n\nDagar kvar\t: " + (Convert.ToInt32(Daysleft) - 30).ToString() + " + 30 dagar för licensförlängning");
                    }
                    else
                    {
                        richTextBox1.AppendText("\n\nDagar kvar\t: " + Daysleft + " dagar för licensförlängning");
                    }

                    richTextBox1.AppendText("\n\nLicens nummer\t: " + Licensenumber);


                }
                else
                {
                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText(GblVal.vvscaption + " körs nu i utvärderingsläge. " + Daysleft + " dagar kvar till innan programmet måste aktiveras.");
                    richTextBox1.AppendText("\nFlytt av licens mellan olika arbetsstationer kan endast genomföras med registrerad licens.");
                    richTextBox1.AppendText("\nTips! Vill ni testa programmet på en annan dator är det bara att installera programmet och köra i 30 dagar i utvärderingsläge. Mvh IxdeRo.se");
                    richTextBox1.AppendText("\n\nVersion\t: " + version);
                    richTextBox1.AppendText("\tDatum : " + datum);
                }
            }
            else
            {
                // With no Registered value, Daysleft may be null, and null is concatenated as
                // empty text.
                richTextBox1.AppendText("\n");
                richTextBox1.AppendText("\n");
                richTextBox1.AppendText(GblVal.vvscaption + " körs nu i utvärderingsläge. " + Daysleft + " dagar kvar till innan programmet måste aktiveras.");
                richTextBox1.AppendText("\nFlytt av licens mellan olika arbetsstationer kan endast genomföras med registrerad licens.");
                richTextBox1.AppendText("\nTips! Vill ni testa programmet på en annan dator är det bara att installera programmet och köra i 30 dagar i utvärderingsläge. Mvh IxdeRo.se");
                richTextBox1.AppendText("\n\nVersion\t: " + version);
                richTextBox1.AppendText("\tDatum : " + datum);
            }

            // The requirements table lines up its columns with tabs, and the available values come
            // from the form's own measuring methods.
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\nMinimum System Requirements");
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\n\t\t\t\t\t\tRecommended\t\tAvailable");
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\nMinimum system memory(RAM) \t\t:\t 4 GB \t\t:\t" + getAvailableRAM());
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\nMinimum free storage space \t\t\t:\t 75 GB \t\t:\t" + getAvailableHDSpace());
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\nMinsta rekommenderade skärminställning\t:\t 1366 x 768 \t:\t" + GetScreenResolution());
            richTextBox1.AppendText("\n");
            // The scaling factor is shown as a percentage, so a factor of 1.25 prints as "125%".
            richTextBox1.AppendText("\nSkalfaktorn för texten och andra inställningar\t:\t 100% \t\t:\t" + (GetScalingFactor() * 100d).ToString() + "%");
        }
    }
}
