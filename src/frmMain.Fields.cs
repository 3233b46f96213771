/*
 * Handles the field events of the plumbing settings form. It checks the text-marking percentage as it is
 * typed, opens dialogs for custom scale factors and text heights when "?" is picked, owner-draws
 * the text-height list, and copies values between controls and a DataMap, including WPF colour
 * pickers hosted in ElementHost controls. Several pieces of state are shared: GblVal.ViewModels
 * keeps each colour picker's colour list by control key, so a later load can restore custom
 * colours; previousTextHeight is recorded on Enter and restored when a dialog is cancelled; and
 * the GblVal.Manual and GblVal.ManualTXT flags make the selection handlers return at once during
 * programmatic changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Windows.Forms;
using IUT = iutility;
using VVSdirektUI;
using MyNamespace;
using Dotnetrix.Controls;
using iutility;
using L = VVSDirectUI.frmMain;
using System.ServiceModel;

namespace VVSDirectUI
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Runs on every edit. Empty text is accepted without a message. Any other text must parse
        /// as an integer from 0 to 100, both ends included. For example, "150" or "abc" shows the
        /// message, clears the box and puts focus back. Clearing the box raises this handler again,
        /// but the text is then empty, so it returns without looping.
        /// </summary>
        private void TEXTMARKERING_TextChanged(object sender, EventArgs e)
        {
            if (TEXTMARKERING.Text != string.Empty)
            {
                // The catch gives the same message and reset as the two failure branches, so any
                // exception during the check also leaves the box empty and focused.
                try
                {
                    int percent = 1;
                    if (int.TryParse(TEXTMARKERING.Text, out percent))
                    {
                        // The range check is inclusive: "0" and "100" pass, while "-1" and "101"
                        // are rejected.
                        if (percent < 0 || percent > 100)
                        {
                            MessageBox.Show("Invalid Textmarkering %. Please enter value between 0 and 100", GblVal.vvscaption);
                            TEXTMARKERING.Text = string.Empty;
                            TEXTMARKERING.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid Textmarkering %. Please enter value between 0 and 100", GblVal.vvscaption);
                        TEXTMARKERING.Text = string.Empty;
                        TEXTMARKERING.Focus();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Invalid Textmarkering %. Please enter value between 0 and 100", GblVal.vvscaption);
                    TEXTMARKERING.Text = string.Empty;
                    TEXTMARKERING.Focus();
                }
            }
        }

        /// <summary>
        /// SaveValues runs while klasstabControl still shows the previous tab and before vvsklass
        /// changes, so the current inputs are saved under the old class. Only after that is the KNX
        /// class made active.
        /// </summary>
        private void btnKNXSystem_Click(object sender, EventArgs e)
        {
            HideTabControl1();
            vvs_activesystemkey = btnKNXSystem.Name;
            ShowTabs();
            setvisible(8);

            SaveValues(klasstabControl.SelectedIndex);
            vvsklass = btnKNXSystem.Text;
            lastklass = btnKNXSystem.Text;
            // The handler is then called directly because setting SelectedIndex to a value it
            // already has does not raise SelectedIndexChanged. The manual flag is true only for
            // the length of that direct call.
            this.klasstabControl.SelectedIndex = 0;
            manual = true;
            klasstabControl_SelectedIndexChanged(null, null);
            manual = false;
            
        }

        /// <summary>
        /// Only switches which tab control is visible. Unlike the KNX button, it does not save the
        /// current values or change the active class.
        /// </summary>
        private void btnLinjetyper_Click(object sender, EventArgs e)
        {
            vvs_activesystemkey = btnLinjetyper.Name;
            tabControl1.Visible = true;
            klasstabControl.Visible = false;
        }

        private void DET80_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The drop-down holds preset line-type scales plus a "?" entry for a custom value.
        /// Choosing a preset copies it into VLTSCALEFACTOR. Choosing "?" opens a dialog filled with
        /// the current value. While GblVal.Manual is set, the handler does nothing, so code that
        /// fills the combo does not open the dialog.
        /// </summary>
        private void VLTSCALEFACTOROLD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GblVal.Manual) return;
            if (VLTSCALEFACTOROLD.Text == "?")
            {
                var vltscalefactor = string.Empty;
                // Trailing zeros are trimmed only when the text has a decimal point. For example,
                // "2.500" becomes "2.5" and "3.0" becomes "3", while "100" is left as is instead
                // of being cut down to "1".
                if (VLTSCALEFACTOR.Text.Contains(".")) vltscalefactor = VLTSCALEFACTOR.Text.Trim().TrimEnd('0').TrimEnd('.'); else vltscalefactor = VLTSCALEFACTOR.Text.Trim();
                using (frmNewDialog FND = new frmNewDialog(vltscalefactor))
                {
                    FND.TopMost = true;
                    FND.lblLTSCALE.Text = "Linjetypskalan";
                    if (FND.ShowDialog() == DialogResult.OK)
                    {
                        // VLTSCALEFACTOR is overwritten only when IsValidNumber accepts the dialog
                        // text. Otherwise, and on Cancel, both controls keep their values.
                        if (IsValidNumber("VLTSCALEFACTOR", FND.txtLTSCALE.Text))
                        {
                            VLTSCALEFACTOR.Text = FND.txtLTSCALE.Text;
                            // A value that matches a preset item selects that item and hides the
                            // label. Any other value leaves the combo on "?" and shows it in
                            // lblLTSQuestion, for example "= 7.5".
                            if (!VLTSCALEFACTOROLD.Items.Contains(FND.txtLTSCALE.Text))
                            {
                                VLTSCALEFACTOROLD.Text = "?";
                                lblLTSQuestion.Text = "= " + FND.txtLTSCALE.Text;
                                lblLTSQuestion.Visible = true;
                            }
                            else
                            {
                                VLTSCALEFACTOROLD.Text = FND.txtLTSCALE.Text;
                                lblLTSQuestion.Visible = false;
                            }
                        }
                    }
                }
            }
            else
            {
                // A preset was picked, so the custom-value label no longer applies.
                VLTSCALEFACTOR.Text = VLTSCALEFACTOROLD.Text;
                lblLTSQuestion.Visible = false;
            }
        }

        /// <summary>
        /// Works like the line-type scale handler above, but for the parent scale factor. It writes
        /// VSCALEFACTOR and uses lblSFQuestion to show a custom value.
        /// </summary>
        private void VSCALEFACTOROLD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GblVal.Manual) return;
            if (VSCALEFACTOROLD.Text == "?")
            {
                var vscalefactor = string.Empty;
                // Same trimming rule: "1.50" becomes "1.5", while "50" is not changed.
                if (VSCALEFACTOR.Text.Contains(".")) vscalefactor = VSCALEFACTOR.Text.Trim().TrimEnd('0').TrimEnd('.'); else vscalefactor = VSCALEFACTOR.Text.Trim();
                using (frmNewDialog FND = new frmNewDialog(vscalefactor))
                {
                    FND.TopMost = true;
                    FND.lblLTSCALE.Text = "Överordnad skalfaktor";
                    if (FND.ShowDialog() == DialogResult.OK)
                    {
                        if (IsValidNumber("VSCALEFACTOR", FND.txtLTSCALE.Text))
                        {
                            VSCALEFACTOR.Text = FND.txtLTSCALE.Text;
                            // A custom value keeps the combo on "?" and shows the value in
                            // lblSFQuestion. A value that matches a preset selects it.
                            if (!VSCALEFACTOROLD.Items.Contains(FND.txtLTSCALE.Text))
                            {
                                VSCALEFACTOROLD.Text = "?";
                                lblSFQuestion.Text = "= " + FND.txtLTSCALE.Text;
                                lblSFQuestion.Visible = true;
                            }
                            else
                            {
                                VSCALEFACTOROLD.Text = FND.txtLTSCALE.Text;
                                lblSFQuestion.Visible = false;
                            }
                        }

                    }
                }
            }
            else
            {
                VSCALEFACTOR.Text = VSCALEFACTOROLD.Text;
                lblSFQuestion.Visible = false;
            }
        }

        /// <summary>
        /// Walks only the controls directly in cc and builds a fresh DataMap. Only WPF colour hosts
        /// put values into it: the key is the control key with "WPF" removed, and the value is the
        /// colour string without its "Color " prefix. Each host's colour list is also stored in
        /// GblVal.ViewModels under the full key. Controls in a GroupBox inside a container whose
        /// name starts with "systemsettings" get a key with two parts added: the last word of
        /// GblVal.pklass, then the Text of that container's parent. For example, "COLTXT" with
        /// pklass "abc def" and parent text "T1" becomes "COLTXTdefT1".
        /// </summary>
        public static DataMap CtlsToDataMap(Control.ControlCollection cc)
        {
            var dm = new DataMap();
            foreach (Control ctl in cc)
            {
                string nm = ctl.Name;
                // Controls without a name are skipped completely.
                if (nm == null) { }
                else
                {
                    if (ctl.Parent is GroupBox)
                    {
                        // This assumes the GroupBox has a parent and a grandparent. Otherwise
                        // Parent.Parent.Parent would be null here.
                        if (ctl.Parent.Parent.Name.ToLower().StartsWith("systemsettings"))
                        {
                            nm = nm + iutility.GblVal.pklass.Split(' ').Last() + ctl.Parent.Parent.Parent.Text;
                        }
                    }
                    if (ctl is System.Windows.Forms.Integration.ElementHost && (((System.Windows.Forms.Integration.ElementHost)(ctl))).Child is MyWPFUserControl)
                    {
                        var colorPicker = (MyWPFUserControl)((System.Windows.Forms.Integration.ElementHost)(ctl)).Child;
                        var cx = colorPicker.ColorDataContext;
                        dm[nm.Replace("WPF", string.Empty)] = cx.ColorString.Replace("Color ", string.Empty);

                        // The dictionary is created on first use and then shared by every call to
                        // this method and to DataMapToCtls.
                        if (GblVal.ViewModels == null)
                        {
                            GblVal.ViewModels = new Dictionary<string, AcadColors>();
                        }
                        GblVal.ViewModels[nm] = cx.MyAcadColors;
                    }
                    // A control is registered in GblVal.ControlsCollection only when dm already
                    // has a value under its exact key. A later control with the same key replaces
                    // the earlier entry.
                    if (dm.Keys.Contains(nm))
                    {
                        if (iutility.GblVal.ControlsCollection == null)
                        {
                            iutility.GblVal.ControlsCollection = new Dictionary<string, Control>();
                        }
                        iutility.GblVal.ControlsCollection[nm] = ctl;
                    }
                }
            }
            return dm;
        }

        /// <summary>
        /// Mirror of CtlsToDataMap. It builds keys the same way but takes the class word from
        /// GblVal.cklass, not pklass. It then pushes stored colours back into the WPF colour
        /// pickers. For other controls it only records them in GblVal.ControlsCollection when dm
        /// has their key.
        /// </summary>
        public void DataMapToCtls(DataMap dm, Control.ControlCollection cc)
        {
            foreach (Control ctl in cc)
            {
                string nm = ctl.Name;
                if (nm == null) { }
                else
                {
                    if (ctl.Parent is GroupBox)
                    {
                        if (ctl.Parent.Parent.Name.ToLower().StartsWith("systemsettings"))
                        {
                            nm = nm + iutility.GblVal.cklass.Split(' ').Last() + ctl.Parent.Parent.Parent.Text;
                        }
                    }
                    if (ctl is System.Windows.Forms.Integration.ElementHost && (((System.Windows.Forms.Integration.ElementHost)(ctl))).Child is MyWPFUserControl)
                    {
                        try
                        {
                            var colorPicker = (MyWPFUserControl)((System.Windows.Forms.Integration.ElementHost)(ctl)).Child;
                            var cx = colorPicker.ColorDataContext;
                            // Id is the key without "WPF", the same key under which CtlsToDataMap
                            // stores the value. Change events therefore write back to the matching
                            // entry.
                            cx.Id = nm.Replace("WPF", string.Empty);
                            // The callback is attached only when none is set. Loading the same
                            // view model again does not add a second writer. Each later colour
                            // change is written into data with the "Color " prefix removed.
                            if (cx.delColorChanged == null) cx.delColorChanged = (name, value) =>
                            {
                                data[name] = value.Replace("Color ", string.Empty);
                            };
                            if (GblVal.ViewModels != null)
                            {
                                if (GblVal.ViewModels.ContainsKey(nm))
                                {
                                    var savedColors = GblVal.ViewModels[nm];
                                    // Colours saved from an earlier load are merged back by name.
                                    // Entries already in the list are skipped, and new ones go in
                                    // before the last entry, so that entry stays at the end.
                                    foreach (var d in savedColors)
                                    {
                                        if (!cx.MyAcadColors.Contains(d.Name))
                                            cx.MyAcadColors.Insert(cx.MyAcadColors.Count - 1, d);
                                    }
                                }
                            }
                            var val = dm.GetStrParam(nm.Replace("WPF", string.Empty));
                            // Colour pickers whose key contains "lay", except keys containing
                            // "laydetd", lose their ByLayer and ByBlock entries. RemoveAt(0)
                            // relies on each of these entries being first in the list when
                            // present.
                            if (nm.ToLower().Contains("lay") && !nm.ToLower().Contains("laydetd"))
                            {
                                if (cx.MyAcadColors.Contains("ByLayer"))
                                {
                                    cx.MyAcadColors.RemoveAt(0);
                                }
                                if (cx.MyAcadColors.Contains("ByBlock"))
                                {
                                    cx.MyAcadColors.RemoveAt(0);
                                }
                                // An empty or missing stored value keeps the colour the picker
                                // already shows.
                                if (!string.IsNullOrEmpty(val)) cx.ColorString = cx.GetAcadColor(val);
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(val)) cx.ColorString = cx.GetAcadColor(val);
                            }

                            // The possibly changed list is saved again under the full key, so the
                            // next CtlsToDataMap or DataMapToCtls sees the merged colours.
                            if (GblVal.ViewModels == null)
                            {
                                GblVal.ViewModels = new Dictionary<string, AcadColors>();
                            }
                            GblVal.ViewModels[nm] = cx.MyAcadColors;
                        }
                        catch (Exception exc)
                        {
                            // A failure affects only this one picker. The message shows the key
                            // and the stack trace, and the loop goes on with the next control.
                            MessageBox.Show(nm + " " + exc.Message + " " + exc.StackTrace);
                        }

                    }
                    if (dm.Keys.Contains(nm))
                    {
                        if (iutility.GblVal.ControlsCollection == null)
                        {
                            iutility.GblVal.ControlsCollection = new Dictionary<string, Control>();
                        }
                        iutility.GblVal.ControlsCollection[nm] = ctl;
                    }
                }
            }
        }

        private void COLTXT_ChildChanged(object sender, System.Windows.Forms.Integration.ChildChangedEventArgs e)
        {
        }

        /// <summary>
        /// Owner-draws the text-height list in the order built by the selection handler. Green
        /// lines separate the groups: one above the "?" entry, one under any item whose value is
        /// 10.0, and one under the largest custom height. The "Redigera / Tabort" entry also has
        /// the value "10", so it is underlined as well.
        /// </summary>
        private void TEXTHOJD_DrawItem(object sender, DrawItemEventArgs e)
        {
            // An index of -1 means there is no item to draw, for example when the list is empty.
            if (e.Index == -1) return;

            e.DrawBackground();

            HeightItem hi = (HeightItem)TEXTHOJD.Items[e.Index];
            // The height list is reloaded on every item draw, so the separator under the largest
            // custom height follows additions made elsewhere.
            DLLWraper.GetTexHeightList();
            // Custom heights are sorted by numeric value. Last() is then the largest, for example
            // 12.5 out of {3, 12.5, 7}.
            HeightItem[] customHeights = (from v in DLLWraper.currentHeightList where v.IsCustom == true orderby iutility.GblVal.ConvertToDoubleQ(v.ValueMember) select v).ToArray();

            if (hi.DisplayMember.ToLower() == "?")
            {
                e.Graphics.DrawLine(Pens.Green, new Point(e.Bounds.Left, e.Bounds.Top - 1), new Point(e.Bounds.Right, e.Bounds.Top - 1));
            }
            TextRenderer.DrawText(e.Graphics, hi.DisplayMember, TEXTHOJD.Font,
                                  e.Bounds, TEXTHOJD.ForeColor, TextFormatFlags.Default);

            if (iutility.GblVal.ConvertToDoubleQ(hi.ValueMember) == 10.0)
            {
                e.Graphics.DrawLine(Pens.Green, new Point(e.Bounds.Left, e.Bounds.Bottom - 1), new Point(e.Bounds.Right, e.Bounds.Bottom - 1));
            }

            if (customHeights != null && customHeights.Length > 0)
            {
                if (iutility.GblVal.ConvertToDoubleQ(hi.ValueMember) == iutility.GblVal.ConvertToDoubleQ(customHeights.Last().ValueMember))
                {
                    e.Graphics.DrawLine(Pens.Green, new Point(e.Bounds.Left, e.Bounds.Bottom - 1), new Point(e.Bounds.Right, e.Bounds.Bottom - 1));
                }
            }

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Reacts to the two special entries at the end of the list. "Redigera / Tabort" opens the
        /// edit dialog: OK adds a height, Retry updates the height chosen in the dialog, and any
        /// other result rebuilds the list and restores the height the user had on entering the box.
        /// "?" opens a dialog that asks for a display name and a height. While GblVal.ManualTXT is
        /// set, nothing happens, so code that fills the list does not open dialogs.
        /// </summary>
        private void TEXTHOJD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GblVal.ManualTXT) return;
            lblTXTQuestion.Visible = false;

            if (TEXTHOJD.Text == "Redigera / Tabort")
            {
                using (frmNewDialogHt FND = new frmNewDialogHt())
                {
                    var dialogResult = FND.ShowDialog();
                    if (dialogResult == DialogResult.OK)
                    {
                        if (IsValidNumber("TEXTHOJD", FND.txtLTSCALE.Text))
                        {
                            var texthgList = DLLWraper.GetTexHeightList();
                            var dispNm = string.Empty;
                            var valMem = string.Empty;
                            var isUpdate = false;
                            foreach (var k in texthgList.Keys)
                            {
                                dispNm = k;
                                valMem = texthgList.GetStrParam(k);
                                // The compare is numeric, so "2.5" and "2.50" count as the same
                                // height. If it matches, no new entry is added and only the
                                // selection changes.
                                if (iutility.GblVal.ConvertToDoubleQ(FND.txtLTSCALE.Text.ToLower()) == iutility.GblVal.ConvertToDoubleQ(valMem.ToLower()))
                                {
                                    isUpdate = true;
                                    break;
                                }
                            }

                            // The display text uses a decimal comma. For example, "2.5" becomes
                            // "Texthöjd 2,5 mm".
                            var displayText = "Texthöjd " + FND.txtLTSCALE.Text.Replace(".", ",") + " mm";
                            if (!isUpdate)
                            {
                                DLLWraper.AddTextHeight(displayText, FND.txtLTSCALE.Text);
                                texthgList = DLLWraper.GetTexHeightList();

                                // Builds the list in the order that DrawItem's separator lines
                                // expect: predefined heights in the wrapper's order, then custom
                                // heights in ascending numeric order, then the "?" and "Redigera /
                                // Tabort" entries.
                                List<HeightItem> pDLLHeights = new List<HeightItem>();
                                List<HeightItem> predefDLLHeights = (from v in DLLWraper.currentHeightList where v.IsCustom == false select v).ToList();
                                List<HeightItem> customDLLHeights = (from v in DLLWraper.currentHeightList where v.IsCustom == true orderby iutility.GblVal.ConvertToDoubleQ(v.ValueMember) select v).ToList();

                                pDLLHeights.AddRange(predefDLLHeights); pDLLHeights.AddRange(customDLLHeights);
                                pDLLHeights.Add(new HeightItem { DisplayMember = "?", ValueMember = "?" });
                                pDLLHeights.Add(new HeightItem { DisplayMember = "Redigera / Tabort", ValueMember = "10" });

                                TEXTHOJD.DataSource = pDLLHeights.ToList();
                                TEXTHOJD.DisplayMember = "DisplayMember";
                                TEXTHOJD.ValueMember = "ValueMember";

                                // Setting Text after rebinding selects the entry whose display
                                // text matches. The new entry was stored under that same text.
                                TEXTHOJD.Text = displayText;
                            }
                            else
                            {
                                TEXTHOJD.Text = dispNm;
                            }
                        }
                    }
                    else if (dialogResult == DialogResult.Retry)
                    {
                        // Retry means the height chosen in the dialog's own BTEXTHOJD list is
                        // being edited. It is found by display name, ignoring case.
                        if (IsValidNumber("TEXTHOJD", FND.txtLTSCALE.Text))
                        {
                            var texthgList = DLLWraper.GetTexHeightList();
                            var dispNm = string.Empty;
                            var valMem = string.Empty;
                            var isUpdate = false;
                            var displayText = "Texthöjd " + FND.txtLTSCALE.Text.Replace(".", ",") + " mm";

                            foreach (var k in texthgList.Keys)
                            {
                                dispNm = k;
                                valMem = texthgList.GetStrParam(k);
                                if (dispNm.ToLower() == ((HeightItem)FND.BTEXTHOJD.SelectedItem).DisplayMember.ToLower())
                                {
                                    isUpdate = true;
                                    break;
                                }
                            }

                            if (isUpdate)
                            {
                                // The display name is passed in lower case, in line with the
                                // case-insensitive search above.
                                DLLWraper.UpdateTextHeight(((HeightItem)FND.BTEXTHOJD.SelectedItem).DisplayMember.ToLower(), FND.txtLTSCALE.Text);
                                texthgList = DLLWraper.GetTexHeightList();

                                List<HeightItem> pDLLHeights = new List<HeightItem>();
                                List<HeightItem> predefDLLHeights = (from v in DLLWraper.currentHeightList where v.IsCustom == false select v).ToList();
                                List<HeightItem> customDLLHeights = (from v in DLLWraper.currentHeightList where v.IsCustom == true orderby iutility.GblVal.ConvertToDoubleQ(v.ValueMember) select v).ToList();

                                pDLLHeights.AddRange(predefDLLHeights); pDLLHeights.AddRange(customDLLHeights);
                                pDLLHeights.Add(new HeightItem { DisplayMember = "?", ValueMember = "?" });
                                pDLLHeights.Add(new HeightItem { DisplayMember = "Redigera / Tabort", ValueMember = "10" });

                                TEXTHOJD.DataSource = pDLLHeights.ToList();
                                TEXTHOJD.DisplayMember = "DisplayMember";
                                TEXTHOJD.ValueMember = "ValueMember";

                                TEXTHOJD.Text = dispNm;
                            }
                            else
                            {
                                TEXTHOJD.Text = displayText;
                            }
                        }
                    }
                    else
                    {
                        // On any other dialog result, the list is rebuilt from the wrapper and the
                        // height recorded on Enter is restored.
                        var texthgList = DLLWraper.GetTexHeightList();

                        List<HeightItem> pDLLHeights = new List<HeightItem>();
                        List<HeightItem> predefDLLHeights = (from v in DLLWraper.currentHeightList where v.IsCustom == false select v).ToList();
                        List<HeightItem> customDLLHeights = DLLWraper.currentHeightList.Where(v => v.IsCustom == true).OrderBy(v => iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();

                        pDLLHeights.AddRange(predefDLLHeights); pDLLHeights.AddRange(customDLLHeights);
                        pDLLHeights.Add(new HeightItem { DisplayMember = "?", ValueMember = "?" });
                        pDLLHeights.Add(new HeightItem { DisplayMember = "Redigera / Tabort", ValueMember = "10" });

                        TEXTHOJD.DataSource = pDLLHeights.ToList();
                        TEXTHOJD.DisplayMember = "DisplayMember";
                        TEXTHOJD.ValueMember = "ValueMember";

                        TEXTHOJD.Text = previousTextHeight;
                    }
                }
            }
            else if (TEXTHOJD.Text == "?")
            {
                var texthgList = DLLWraper.GetTexHeightList();
                var dispNm = string.Empty;
                var valMem = string.Empty;
                foreach (var k in texthgList.Keys)
                {
                    dispNm = k;
                    valMem = texthgList.GetStrParam(k);
                    if (lblTXTQuestion.Text.ToLower() == valMem.ToLower())
                    {
                        break;
                    }
                }
                
                // The custom-height dialog asks for both a display name and a value.
                using (frmNewDialogTXT FND = new frmNewDialogTXT())
                {
                    FND.TopMost = true;
                    FND.lblLTSCALE.Text = "Text höjd";
                    if (FND.ShowDialog() == DialogResult.OK)
                    {
                        if (IsValidNumber("TEXTHOJD", FND.txtLTSCALE.Text))
                        {
                            texthgList = DLLWraper.GetTexHeightList();
                            dispNm = string.Empty;
                            valMem = string.Empty;
                            var isUpdate = false;
                            // Unlike the edit branch, an existing entry counts only when both the
                            // name and the value match as text, ignoring case. So "2.5" and "2.50"
                            // count as different here.
                            foreach (var k in texthgList.Keys)
                            {
                                dispNm = k;
                                valMem = texthgList.GetStrParam(k);
                                if (FND.txtDisplayName.Text.ToLower() == dispNm.ToLower() && 
                                    FND.txtLTSCALE.Text.ToLower() == valMem.ToLower())
                                {
                                    isUpdate = true;
                                    break;
                                }
                            }
                            if (!isUpdate)
                            {
                                // The new entry is stored, and then selected, under the name typed
                                // in the dialog, not under the formatted "Texthöjd … mm" text.
                                DLLWraper.AddTextHeight(FND.txtDisplayName.Text, FND.txtLTSCALE.Text);
                                texthgList = DLLWraper.GetTexHeightList();
                                List<HeightItem> pDLLHeights = new List<HeightItem>();
                                List<HeightItem> predefDLLHeights = (from v in DLLWraper.currentHeightList where v.IsCustom == false select v).ToList();
                                List<HeightItem> customDLLHeights = (from v in DLLWraper.currentHeightList where v.IsCustom == true orderby iutility.GblVal.ConvertToDoubleQ(v.ValueMember) select v).ToList();

                                pDLLHeights.AddRange(predefDLLHeights); pDLLHeights.AddRange(customDLLHeights);
                                pDLLHeights.Add(new HeightItem { DisplayMember = "?", ValueMember = "?" });
                                pDLLHeights.Add(new HeightItem { DisplayMember = "Redigera / Tabort", ValueMember = "10" });

                                TEXTHOJD.DataSource = pDLLHeights.ToList();
                                TEXTHOJD.DisplayMember = "DisplayMember";
                                TEXTHOJD.ValueMember = "ValueMember";

                                TEXTHOJD.Text = FND.txtDisplayName.Text;
                            }
                            else
                            {
                                // No new entry is needed. The label keeps the entered value but
                                // stays hidden.
                                TEXTHOJD.Text = dispNm;

                                lblTXTQuestion.Text = FND.txtLTSCALE.Text;
                                lblTXTQuestion.Visible = false;
                            }
                        }
                        
                    }
                    else
                    {
                        // Cancel puts back the height recorded on Enter and keeps the hidden label
                        // in step with it.
                        TEXTHOJD.Text = previousTextHeight;
                        lblTXTQuestion.Text = TEXTHOJD.Text;
                        lblTXTQuestion.Visible = false;
                    }
                    
                }
            }
        }

        /// <summary>
        /// Records the display text of the selected height when the box gets focus. The cancel
        /// branches of the selection handler restore this value. The cast assumes an item is
        /// selected and is a HeightItem.
        /// </summary>
        private void TEXTHOJD_Enter(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox == null) return;
            previousTextHeight = ((HeightItem)comboBox.SelectedItem).DisplayMember;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container exists only when the form has such components,
            // and it is released only during an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
