/*
 * Handles the system-choice buttons, tab switching and the OK action of the settings dialog. Each
 * system button shows that system's panel, sets which optional fields are visible, saves the
 * current tab and then reloads tab 0 through the tab-change handler. The fields manual,
 * previoustabindex, lastklass and vvsklass carry state between these calls, so their order
 * matters. On OK the code gathers every group's controls into one DataMap and checks each value
 * for emptiness, numeric form and forbidden name characters. It then writes that map and each map
 * in savedata through SetEnvBL, and finally closes the form or loads another profile.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using iutility;

namespace VVSDirectUI
{
    public partial class frmMain : Form
    {
        private void btnKylsystem_Click(object sender, EventArgs e)
        {
            // Each system button follows the same order: show klasstabControl, record the button
            // name for restoring later, pick tabs and panels, save the current tab, then switch
            // the class name and reload tab 0.
            HideTabControl1();
            vvs_activesystemkey = btnKylsystem.Name;

            ShowTabs();
            setvisible(4);
            // SaveValues runs before vvsklass and lastklass are reassigned, so at that point they
            // still hold the previously chosen system's values.
            SaveValues(klasstabControl.SelectedIndex);
            vvsklass = btnKylsystem.Text;
            lastklass = btnKylsystem.Text;
            // Assigning 0 raises SelectedIndexChanged only when the index actually changes, and
            // then manual is still false.
            klasstabControl.SelectedIndex = 0;
            // The explicit call below makes tab 0 reload even when the index was already 0. With
            // manual true, the handler skips its own save of previoustabindex, because SaveValues
            // already ran above.
            manual = true;
            klasstabControl_SelectedIndexChanged(null, null);
            manual = false;
        }

        private void btnVärmesystem_Click(object sender, EventArgs e)
        {
            HideTabControl1();
            vvs_activesystemkey = btnVärmesystem.Name;

            ShowTabs();
            // Index 5 shows the heating panel; setvisible keeps the SysLTW fields and hides the
            // other optional ones.
            setvisible(5);
            SaveValues(klasstabControl.SelectedIndex);
            vvsklass = btnVärmesystem.Text;
            lastklass = btnVärmesystem.Text;
            klasstabControl.SelectedIndex = 0;
            manual = true;
            klasstabControl_SelectedIndexChanged(null, null);
            manual = false;
        }

        private void btnVentilationSystem_Click(object sender, EventArgs e)
        {
            HideTabControl1();
            vvs_activesystemkey = btnVentilationSystem.Name;

            ShowTabs();
            // Index 6 is the only case that also shows the SysColC field and its label.
            setvisible(6);
            SaveValues(klasstabControl.SelectedIndex);
            // Unlike the other buttons, the class name here is a fixed string and not the button's
            // Text.
            vvsklass = "Ventilationssystem";
            lastklass = "Ventilationssystem";
            klasstabControl.SelectedIndex = 0;
            manual = true;
            klasstabControl_SelectedIndexChanged(null, null);
            manual = false;
        }

        private void btnStyrsystem_Click(object sender, EventArgs e)
        {
            HideTabControl1();
            vvs_activesystemkey = btnStyrsystem.Name;
            // The control system disables tab pages 5 to 10 instead of enabling them. Switching to
            // any other system re-enables them through ShowTabs.
            HideTabs();
            // Case 7 hides SysLTW as well, so no optional field stays visible for this system.
            setvisible(7);
            SaveValues(klasstabControl.SelectedIndex);
            vvsklass = btnStyrsystem.Text;
            lastklass = btnStyrsystem.Text;
            klasstabControl.SelectedIndex = 0;

            manual = true;

            klasstabControl_SelectedIndexChanged(null, null);
            manual = false;
        }
        /// <summary>
        /// Disabled pages stay listed in the tab strip. TabPages must hold at least 11 pages, or
        /// these indexes throw.
        /// </summary>
        private void HideTabs()
        {
            klasstabControl.TabPages[5].Enabled = false;
            klasstabControl.TabPages[6].Enabled = false;
            klasstabControl.TabPages[7].Enabled = false;
            klasstabControl.TabPages[8].Enabled = false;
            klasstabControl.TabPages[9].Enabled = false;
            klasstabControl.TabPages[10].Enabled = false;
        }
        /// <summary>
        /// Undoes HideTabs. Every system button except Styrsystem calls it, so those pages come
        /// back after the control system was shown.
        /// </summary>
        private void ShowTabs()
        {
            klasstabControl.TabPages[5].Enabled = true;
            klasstabControl.TabPages[6].Enabled = true;
            klasstabControl.TabPages[7].Enabled = true;
            klasstabControl.TabPages[8].Enabled = true;
            klasstabControl.TabPages[9].Enabled = true;
            klasstabControl.TabPages[10].Enabled = true;
        }

        private void btnAvlopp_Click(object sender, EventArgs e)
        {
            HideTabControl1();
            vvs_activesystemkey = btnAvlopp.Name;
            ShowTabs();
            // Index 0 shows the drainage panel with the same optional fields as indexes 1 to 5.
            setvisible(0);
            SaveValues(klasstabControl.SelectedIndex);
            vvsklass = btnAvlopp.Text;
            lastklass = btnAvlopp.Text;
            klasstabControl.SelectedIndex = 0;
            manual = true;
            klasstabControl_SelectedIndexChanged(null, null);
            manual = false;
        }
        /// <summary>
        /// Swaps the main tabControl1 for the per-class tab control; each system button calls this
        /// first.
        /// </summary>
        private void HideTabControl1()
        {
            tabControl1.Visible = false;
            klasstabControl.Visible = true;
        }
        /// <summary>
        /// Hides all nine system panels and then shows the one matching index, so only one panel is
        /// ever left visible. It also sets which optional fields show on every systemSettings
        /// control. An index outside 0 to 8 leaves all panels hidden and the field visibility
        /// unchanged.
        /// </summary>
        private void setvisible(int index)
        {
            ventilation__System1.Visible = false;
            värmesystem1.Visible = false;
            tappvattensystem1.Visible = false;
            styrsystem1.Visible = false;
            sprinkler_System1.Visible = false;
            kylsystem1.Visible = false;
            gas_tryckluft_System1.Visible = false;
            avlopp1.Visible = false;
            knx1.Visible = false;
            switch (index)
            {
                case 0:
                    avlopp1.Visible = true;
                    SetVisibleSysLTW(true);
                    SetVisibleSysLTR(false);
                    SetVisibleLayDetD(false);
                    SetVisibleLayColD(false);
                    SetVisibleSysColC(false);
                    break;
                case 1:
                    tappvattensystem1.Visible = true;
                    SetVisibleSysLTW(true);
                    SetVisibleSysLTR(false);
                    SetVisibleLayDetD(false);
                    SetVisibleLayColD(false);
                    SetVisibleSysColC(false);
                    break;
                case 2:
                    sprinkler_System1.Visible = true;
                    SetVisibleSysLTW(true);
                    SetVisibleSysLTR(false);
                    SetVisibleLayDetD(false);
                    SetVisibleLayColD(false);
                    SetVisibleSysColC(false);
                    break;
                case 3:
                    gas_tryckluft_System1.Visible = true;
                    SetVisibleSysLTW(true);
                    SetVisibleSysLTR(false);
                    SetVisibleLayDetD(false);
                    SetVisibleLayColD(false);
                    SetVisibleSysColC(false);
                    break;
                case 4:
                    kylsystem1.Visible = true;
                    SetVisibleSysLTW(true);
                    SetVisibleSysLTR(false);
                    SetVisibleLayDetD(false);
                    SetVisibleLayColD(false);
                    SetVisibleSysColC(false);
                    break;
                case 5:
                    värmesystem1.Visible = true;
                    SetVisibleSysLTW(true);
                    SetVisibleSysLTR(false);
                    SetVisibleLayDetD(false);
                    SetVisibleLayColD(false);
                    SetVisibleSysColC(false);
                    break;
                case 6:
                    ventilation__System1.Visible = true;
                    SetVisibleSysLTW(true);
                    SetVisibleSysLTR(false);
                    SetVisibleLayDetD(false);
                    SetVisibleLayColD(false);
                    SetVisibleSysColC(true);
                    break;
                case 7:
                    styrsystem1.Visible = true;
                    SetVisibleSysLTW(false);
                    SetVisibleSysLTR(false);
                    SetVisibleLayDetD(false);
                    SetVisibleLayColD(false);
                    SetVisibleSysColC(false);
                    break;
                // Index 8 (KNX, passed by btnKNXSystem_Click) is the only case that shows SysLTR,
                // LayDetD and LayColD.
                case 8:
                    knx1.Visible = true;
                    SetVisibleSysLTW(true);
                    SetVisibleSysLTR(true);
                    SetVisibleLayDetD(true);
                    SetVisibleLayColD(true);
                    SetVisibleSysColC(false);
                    break;
            }

        }
        /// <summary>
        /// Each SetVisible method sets both the input and its label on all ten systemSettings
        /// controls, so one field's visibility always matches across every settings page.
        /// </summary>
        private void SetVisibleSysColC(bool visible)
        {
            systemSettings1.SysColC.Visible = visible;
            systemSettings2.SysColC.Visible = visible;
            systemSettings3.SysColC.Visible = visible;
            systemSettings4.SysColC.Visible = visible;
            systemSettings5.SysColC.Visible = visible;
            systemSettings6.SysColC.Visible = visible;
            systemSettings7.SysColC.Visible = visible;
            systemSettings8.SysColC.Visible = visible;
            systemSettings9.SysColC.Visible = visible;
            systemSettings10.SysColC.Visible = visible;
            systemSettings1.lblSysColC.Visible = visible;
            systemSettings2.lblSysColC.Visible = visible;
            systemSettings3.lblSysColC.Visible = visible;
            systemSettings4.lblSysColC.Visible = visible;
            systemSettings5.lblSysColC.Visible = visible;
            systemSettings6.lblSysColC.Visible = visible;
            systemSettings7.lblSysColC.Visible = visible;
            systemSettings8.lblSysColC.Visible = visible;
            systemSettings9.lblSysColC.Visible = visible;
            systemSettings10.lblSysColC.Visible = visible;
        }
        private void SetVisibleLayDetD(bool visible)
        {
            systemSettings1.LayDetD.Visible = visible;
            systemSettings2.LayDetD.Visible = visible;
            systemSettings3.LayDetD.Visible = visible;
            systemSettings4.LayDetD.Visible = visible;
            systemSettings5.LayDetD.Visible = visible;
            systemSettings6.LayDetD.Visible = visible;
            systemSettings7.LayDetD.Visible = visible;
            systemSettings8.LayDetD.Visible = visible;
            systemSettings9.LayDetD.Visible = visible;
            systemSettings10.LayDetD.Visible = visible;
            systemSettings1.lblLayDetD.Visible = visible;
            systemSettings2.lblLayDetD.Visible = visible;
            systemSettings3.lblLayDetD.Visible = visible;
            systemSettings4.lblLayDetD.Visible = visible;
            systemSettings5.lblLayDetD.Visible = visible;
            systemSettings6.lblLayDetD.Visible = visible;
            systemSettings7.lblLayDetD.Visible = visible;
            systemSettings8.lblLayDetD.Visible = visible;
            systemSettings9.lblLayDetD.Visible = visible;
            systemSettings10.lblLayDetD.Visible = visible;
        }
        private void SetVisibleLayColD(bool visible)
        {
            systemSettings1.LayColD.Visible = visible;
            systemSettings2.LayColD.Visible = visible;
            systemSettings3.LayColD.Visible = visible;
            systemSettings4.LayColD.Visible = visible;
            systemSettings5.LayColD.Visible = visible;
            systemSettings6.LayColD.Visible = visible;
            systemSettings7.LayColD.Visible = visible;
            systemSettings8.LayColD.Visible = visible;
            systemSettings9.LayColD.Visible = visible;
            systemSettings10.LayColD.Visible = visible;
            systemSettings1.lblLayColD.Visible = visible;
            systemSettings2.lblLayColD.Visible = visible;
            systemSettings3.lblLayColD.Visible = visible;
            systemSettings4.lblLayColD.Visible = visible;
            systemSettings5.lblLayColD.Visible = visible;
            systemSettings6.lblLayColD.Visible = visible;
            systemSettings7.lblLayColD.Visible = visible;
            systemSettings8.lblLayColD.Visible = visible;
            systemSettings9.lblLayColD.Visible = visible;
            systemSettings10.lblLayColD.Visible = visible;
        }
        private void SetVisibleSysLTR(bool visible)
        {
            systemSettings1.SysLTR.Visible = visible;
            systemSettings2.SysLTR.Visible = visible;
            systemSettings3.SysLTR.Visible = visible;
            systemSettings4.SysLTR.Visible = visible;
            systemSettings5.SysLTR.Visible = visible;
            systemSettings6.SysLTR.Visible = visible;
            systemSettings7.SysLTR.Visible = visible;
            systemSettings8.SysLTR.Visible = visible;
            systemSettings9.SysLTR.Visible = visible;
            systemSettings10.SysLTR.Visible = visible;
            systemSettings1.lblSysLTR.Visible = visible;
            systemSettings2.lblSysLTR.Visible = visible;
            systemSettings3.lblSysLTR.Visible = visible;
            systemSettings4.lblSysLTR.Visible = visible;
            systemSettings5.lblSysLTR.Visible = visible;
            systemSettings6.lblSysLTR.Visible = visible;
            systemSettings7.lblSysLTR.Visible = visible;
            systemSettings8.lblSysLTR.Visible = visible;
            systemSettings9.lblSysLTR.Visible = visible;
            systemSettings10.lblSysLTR.Visible = visible;
        }
        private void SetVisibleSysLTW(bool visible)
        {
            systemSettings1.SysLTW.Visible = visible;
            systemSettings2.SysLTW.Visible = visible;
            systemSettings3.SysLTW.Visible = visible;
            systemSettings4.SysLTW.Visible = visible;
            systemSettings5.SysLTW.Visible = visible;
            systemSettings6.SysLTW.Visible = visible;
            systemSettings7.SysLTW.Visible = visible;
            systemSettings8.SysLTW.Visible = visible;
            systemSettings9.SysLTW.Visible = visible;
            systemSettings10.SysLTW.Visible = visible;
            systemSettings1.lblSysLTW.Visible = visible;
            systemSettings2.lblSysLTW.Visible = visible;
            systemSettings3.lblSysLTW.Visible = visible;
            systemSettings4.lblSysLTW.Visible = visible;
            systemSettings5.lblSysLTW.Visible = visible;
            systemSettings6.lblSysLTW.Visible = visible;
            systemSettings7.lblSysLTW.Visible = visible;
            systemSettings8.lblSysLTW.Visible = visible;
            systemSettings9.lblSysLTW.Visible = visible;
            systemSettings10.lblSysLTW.Visible = visible;
        }
        private void klasstabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves the page being left, names the class after the new tab, then fills the page.
            // With manual true, the save is skipped because the caller has already saved.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (previoustabindex >= 0 && manual == false)
                SaveValues(previoustabindex);
            // Every case from 0 to 10 does the same thing. For example, lastklass "Kylsystem" and
            // tab text "A" give vvsklass "Kylsystem A". An index of -1 or above 10 leaves vvsklass
            // as it was.
            switch (klasstabControl.SelectedIndex)
            {
                case 0:
                    vvsklass = lastklass + " " + klasstabControl.SelectedTab.Text;
                    break;
                case 1:
                    vvsklass = lastklass + " " + klasstabControl.SelectedTab.Text;
                    break;
                case 2:
                    vvsklass = lastklass + " " + klasstabControl.SelectedTab.Text;
                    break;
                case 3:
                    vvsklass = lastklass + " " + klasstabControl.SelectedTab.Text;
                    break;
                case 4:
                    vvsklass = lastklass + " " + klasstabControl.SelectedTab.Text;
                    break;
                case 5:
                    vvsklass = lastklass + " " + klasstabControl.SelectedTab.Text;
                    break;
                case 6:
                    vvsklass = lastklass + " " + klasstabControl.SelectedTab.Text;
                    break;
                case 7:
                    vvsklass = lastklass + " " + klasstabControl.SelectedTab.Text;
                    break;
                case 8:
                    vvsklass = lastklass + " " + klasstabControl.SelectedTab.Text;
                    break;
                case 9:
                    vvsklass = lastklass + " " + klasstabControl.SelectedTab.Text;
                    break;
                case 10:
                    vvsklass = lastklass + " " + klasstabControl.SelectedTab.Text;
                    break;
                default:
                    break;
            }
            // SetText and LoadValues run after vvsklass is set, so they work on the newly selected
            // class.
            SetText();
            LoadValues();
            // Recorded so the next tab change knows which page to save first.
            previoustabindex = klasstabControl.SelectedIndex;
            System.Windows.Forms.Cursor.Current = Cursors.Arrow;
        }

        /// <summary>
        /// The plain OK click saves and closes; the overload below can instead reload with another
        /// file.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            btnok_Click(true, string.Empty);
        }

        private void btnok_Click(bool closeDialog,string filename)
        {
            // With manual false, this call first saves the page at previoustabindex and then
            // reloads the current tab. The next line then saves the current tab into the state
            // that savedata is built from.
            klasstabControl_SelectedIndexChanged(null, null);
            SaveValues(klasstabControl.SelectedIndex);
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // The DataMap starts from groupscf and collects every input group plus the first child
            // control of each of the nine system panels.
            data = DataConverter.CtlsToDataMap(groupscf.Controls);
                data.Append(DataConverter.CtlsToDataMap(groupscf.Controls));
                data.Append(DataConverter.CtlsToDataMap(groupBoxSchema.Controls));
                data.Append(DataConverter.CtlsToDataMap(groupBoxlager.Controls));
                data.Append(DataConverter.CtlsToDataMap(groupBoxLinetype1.Controls));
                data.Append(DataConverter.CtlsToDataMap(grouptext.Controls));
                data.Append(DataConverter.CtlsToDataMap(attributes.Controls));

                // Controls[0] is taken from each system panel, so each panel must have at least
                // one child, or this throws.
                data.Append(DataConverter.CtlsToDataMap(avlopp1.Controls[0].Controls));

                data.Append(DataConverter.CtlsToDataMap(tappvattensystem1.Controls[0].Controls));

                data.Append(DataConverter.CtlsToDataMap(sprinkler_System1.Controls[0].Controls));

                data.Append(DataConverter.CtlsToDataMap(gas_tryckluft_System1.Controls[0].Controls));

                data.Append(DataConverter.CtlsToDataMap(kylsystem1.Controls[0].Controls));

                data.Append(DataConverter.CtlsToDataMap(värmesystem1.Controls[0].Controls));

                data.Append(DataConverter.CtlsToDataMap(ventilation__System1.Controls[0].Controls));

                data.Append(DataConverter.CtlsToDataMap(styrsystem1.Controls[0].Controls));

                data.Append(DataConverter.CtlsToDataMap(knx1.Controls[0].Controls));

            data.Append(DataConverter.CtlsToDataMap(groupdefaults.Controls));
            data.Append(CtlsToDataMap(grouptext.Controls));
            data.Append(CtlsToDataMap(groupBoxlager.Controls));
            // The profile name is all the text after the first '-' in the form title, trimmed: a
            // title "X - P-2" gives "P-2". A title without '-' makes [1] throw.
            data["VPROFILE"] = this.Text.Split(new[] { '-' }, 2)[1].Trim();
            // Only ritningmedLine gives "Line"; both other outcomes give "PLine", so PLine is the
            // fallback.
            data["RORTYP"] = ritningmedLine.Checked ? "Line" : ritningmedPLine.Checked ? "PLine" : "PLine";
            SetEnvBL setenv = new SetEnvBL();
            try
            {
                // The open tabs and the active system button are stored both in the map and in
                // iutility.Properties, so the dialog can reopen where it was left. Any exception
                // here is swallowed and the save continues.
                data["VVS_MainTabControl"] = tabvvsdirekt.SelectedIndex.ToString();
                data["VVS_SubTabControl"] = klasstabControl.SelectedIndex.ToString();
                data["VVS_ButtonToRestore"] = vvs_activesystemkey;

                iutility.Properties.VVS_MainTabControlVALUE = tabvvsdirekt.SelectedIndex.ToString();
                iutility.Properties.VVS_SubTabControlVALUE = klasstabControl.SelectedIndex.ToString();
                iutility.Properties.VVS_ButtonToRestoreVALUE = vvs_activesystemkey;
            }
            catch (Exception)
            {
            }
            // Rejects more than six digits after the first '.': "1.1234567" has seven and stops
            // here. This stop happens before any SetEnv call, but after iutility.Properties was
            // already updated.
            if (VLTSCALEFACTOR.Text != string.Empty && VLTSCALEFACTOR.Text.Contains(".") && VLTSCALEFACTOR.Text.Split('.')[1].Length > 6)
            {
                MessageBox.Show("LineTypeScale decimal place is maximum 6", GblVal.productname);
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                return;
            }

            // Keys that may be left empty. The match is a substring test on the trimmed lower-case
            // key, so "SysName85" and any longer key containing "sysname85" both pass.
            string[] emptyAllowedKeys = new string[]
            {
                "sysname85", "sysname86", "sysname87", "sysname88", "sysname89", "sysname810",
                "laycol85", "laycol86", "laycol87", "laycol88", "laycol89", "laycol810",
                "syscol85", "syscol86", "syscol87", "syscol88", "syscol89", "syscol810",
                "laylt85", "laylt86", "laylt87", "laylt88", "laylt89", "laylt810",
                "syslt85", "syslt86", "syslt87", "syslt88", "syslt89", "syslt810",
                "sysltw85", "sysltw86", "sysltw87", "sysltw88", "sysltw89", "sysltw810"
            };

            // Every key is checked before anything is written. The first failure shows a message,
            // focuses the field, restores the cursor and returns, so SetEnv(data) never runs.
            // Values are cast to string, so a non-string value throws.
            for (int i = 0; i < data.Keys.Length; i++)
            {
                string txt = (string)data[data.Keys[i]];
                string key = data.Keys[i];
                // Only the exact empty string counts as empty, so a value of spaces passes this
                // check. The key sysltrei60c may always be empty.
                if (txt == string.Empty && key.ToLower().Trim() != "sysltrei60c")
                {
                    string lowerKey = key.Trim().ToLower();
                    // Empty SysColC keys are allowed, except for keys containing syscolc57.
                    if (lowerKey.Contains("syscolc") && !lowerKey.Contains("syscolc57"))
                        continue;
                    if (emptyAllowedKeys.Any(k => lowerKey.Contains(k)))
                        continue;
                    MessageBox.Show(key + " är tom.", GblVal.productname);
                    SetFocus(key);
                    System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                    return;
                }

                        // Keys found in GblVal.ControlsCollection are checked by their control's
                        // Tag. The tag "number" is tested with IsValidNumber, and textmarkering is
                        // always exempt.
                        if (iutility.GblVal.ControlsCollection.ContainsKey(key) && key.ToLower() != "textmarkering")
                        if (iutility.GblVal.ControlsCollection[key].Tag != null && ((string)iutility.GblVal.ControlsCollection[key].Tag) == "number")
                        {
                            if (!IsValidNumber(key, txt)) { SetFocus(key);
                            System.Windows.Forms.Cursor.Current = Cursors.Arrow; return; }
                        }

                // Tags "layer", "name" and "linetype" must not contain the forbidden symbol
                // characters.
                if (iutility.GblVal.ControlsCollection.ContainsKey(key) && key.ToLower() != "textmarkering")
                    if (iutility.GblVal.ControlsCollection[key].Tag != null && (((string)iutility.GblVal.ControlsCollection[key].Tag == "layer" || ((string)iutility.GblVal.ControlsCollection[key].Tag) == "name") || (string)iutility.GblVal.ControlsCollection[key].Tag == "linetype") )
                    {
                        if (!IsValidSymbolName(key, txt)) { SetFocus(key);
                        System.Windows.Forms.Cursor.Current = Cursors.Arrow; return; }
                    }

            }
            // Reached only when every key in data has passed all three checks.
            setenv.SetEnv(data);



            // Each DataMap in savedata is validated with the same checks, without the syscolc
            // exemption, and written right after its own check. If a later map fails, the earlier
            // maps have already been written.
            foreach (DictionaryEntry kvp in savedata)
            {
                DataMap datam;
                datam = (DataMap)kvp.Value;
                for (int i = 0; i < datam.Keys.Length; i++)
                {
                    string txt = (string)datam[datam.Keys[i]];
                    string key = datam.Keys[i];
                    // The sysltrei60c key and emptyAllowedKeys are still honoured here, but an
                    // empty SysColC key is rejected in this loop.
                    if (txt == string.Empty && key.ToLower().Trim() != "sysltrei60c")
                    {
                        string lowerKey = key.Trim().ToLower();
                        if (emptyAllowedKeys.Any(k => lowerKey.Contains(k)))
                            continue;
                        MessageBox.Show(key + " är tom.", GblVal.productname);
                        SetFocus(key);
                        System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                        return;
                    }
                    if (iutility.GblVal.ControlsCollection.ContainsKey(key) && key.ToLower() != "textmarkering")
                        if (iutility.GblVal.ControlsCollection[key].Tag != null && ((string)iutility.GblVal.ControlsCollection[key].Tag) == "number")
                        {
                            if (!IsValidNumber(key, txt)) { SetFocus(key);
                            System.Windows.Forms.Cursor.Current = Cursors.Arrow; return; }
                        }

                    if (iutility.GblVal.ControlsCollection.ContainsKey(key) && key.ToLower() != "textmarkering")
                        if (iutility.GblVal.ControlsCollection[key].Tag != null && (((string)iutility.GblVal.ControlsCollection[key].Tag == "layer" || ((string)iutility.GblVal.ControlsCollection[key].Tag) == "name") || (string)iutility.GblVal.ControlsCollection[key].Tag == "linetype") )
                        {
                            if (!IsValidSymbolName(key, txt)) { SetFocus(key);
                            System.Windows.Forms.Cursor.Current = Cursors.Arrow; return; }
                        }

                }
                setenv.SetEnv(datam);

            }

            // closeDialog wins. Otherwise a non-empty filename reloads the form from that file,
            // and with neither the dialog simply stays open.
            if (closeDialog) Close();
            else if (filename != string.Empty)
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                frmMain_Load(null, null, filename);
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
            System.Windows.Forms.Cursor.Current = Cursors.Arrow;

        }
        /// <summary>
        /// Returns false for a null-free value that is blank after trimming, and shows a message
        /// and focuses the field. It returns true otherwise, so true means "filled".
        /// </summary>
        private bool IsEmpty(string variable, string value)
        {
            if (value.Trim().Equals(string.Empty))
            {
                MessageBox.Show(variable + " är tom.", GblVal.productname);
                SetFocus(variable);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns false on the first forbidden character found: "A:B" fails on ':'. A null value
        /// makes Contains throw, and the catch returns false without any message.
        /// </summary>
        private bool IsValidSymbolName(string variable, string value)
        {
            try
            {
                string[] SpecialChars = new string[] { "<", ">", "/", "\\", "\"", ":", ";", "?", "*", "|", "=", "'" };
                foreach (string c in SpecialChars)
                {
                    if (value.Contains(c))
                    {
                        MessageBox.Show(variable + " Otillåtet symbol namn. Lagernamn får inte innehålla följande tecken: < > / \\ \" : ; ? * | = '", GblVal.productname);

                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The result depends only on Extensions.IsNumeric. An exception or a false result from it
        /// both show the same message and return false.
        /// </summary>
        public static bool IsValidNumber(string variable, string value)
        {
            bool isvalid = false;
            try
            {
                isvalid = Extensions.IsNumeric(value);
            }
            catch (Exception)
            {
                MessageBox.Show(variable + " Otillåtet Numeriskt värde. Endast siffror är tillåtna", GblVal.productname);
                return false;
            }
            if (!isvalid)
            {
                MessageBox.Show(variable + " Otillåtet Numeriskt värde. Endast siffror är tillåtna", GblVal.productname);
                return false;
            }
            return true;
        }
    }
}
