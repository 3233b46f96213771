/*
 * Loads a saved settings profile into the dialog and shows licence and system status. The load
 * handler reads the profile into the shared data and savedata tables, then fills the text-height,
 * text-style and line-type lists. Only after that does DataMapToCtls copy the stored values onto
 * the controls and pick the active pipe-system button and sub tab. Change handlers are attached
 * after the mapping, and the last saved main tab, system button and sub tab are restored at the
 * end. Each system button saves the current tab's values, switches the class and refreshes the
 * sub-tab data under the manual flag.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iutility;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Description;
using Microsoft.Win32;
using System.Management;
using System.Collections;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace VVSDirectUI
{
    public partial class frmMain : Form
    {
        
        /// <summary>
        /// Takes an extra profile path, so it is not a plain Load handler and must be called
        /// directly. It runs in a fixed order: read the profile, fill the lists, map the values,
        /// attach the change handlers, write the about text, then restore the last tab and button.
        /// Finally, when the file is not the default one, it puts the profile name in the title.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e, string filename)
        {
            toolTip1.SetToolTip(btnImport, "Hämta sparad inställnings fil..");
            toolTip1.SetToolTip(btnSave, "Spara nuvarande inställningar till fil..");
            toolTip1.SetToolTip(btnReset, "Återställ alla inställningar till ursprungs värden");
            toolTip1.SetToolTip(btnok, "Aktivera nuvarande inställningar och stäng dialog");
            toolTip1.SetToolTip(btncancel, "Avbryt och ändra inga inställningar och stäng dialog");
            toolTip1.SetToolTip(btnhelp, "Öppna hjälpfil");

            // A fresh table on every load, so values from an earlier profile do not carry over.
            dataloaded = new Hashtable();
            // The property file is loaded before GetEnvBL runs, so GetEnvValues works on this
            // profile's properties.
            iutility.Properties.Load(filename);
            GetEnvBL datadef = new GetEnvBL();
            // A path containing "properties.config" (in any letter case) counts as the default
            // profile and leaves configfilename empty. Any other path is passed on as the file to
            // read.
            if (!filename.ToLower().Contains("properties.config")) datadef.configfilename = filename;
            else datadef.configfilename = string.Empty;
            // GetEnvValues fills datadef.data and datadef.savedata. The dialog then keeps
            // references to those two tables, and all later mapping reads data.
            datadef.GetEnvValues();
            data = datadef.data;
            savedata = datadef.savedata;
          
            DLLWraper.GetTexHeightList();
            List<iutility.HeightItem> heightList = new List<HeightItem>();
            // The height list keeps built-in heights in their original order, then adds custom
            // heights sorted by numeric value. For example, custom values 3.5, 1.8 and 2.5 are
            // listed as 1.8, 2.5, 3.5. Two extra entries follow at the end: "?" and the
            // edit/delete entry.
            var standardHeights = DLLWraper.currentHeightList.Where(v => v.IsCustom == false).ToList();
            var customHeights = DLLWraper.currentHeightList.Where(v=> v.IsCustom == true).OrderBy(v=> iutility.GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();
            heightList.AddRange(standardHeights);
            heightList.AddRange(customHeights);
            heightList.Add(new HeightItem { DisplayMember = "?", ValueMember = "?" });
            heightList.Add(new HeightItem { DisplayMember = "Redigera / Tabort", ValueMember = "10" });
            // ToList hands the combo its own copy of the assembled list as its data source.
            TEXTHOJD.DataSource = heightList.ToList<HeightItem>();
            TEXTHOJD.DisplayMember = "DisplayMember";
            TEXTHOJD.ValueMember = "ValueMember";
            TEXTFONT.Items.Clear();            
            TEXTFONT.Items.AddRange((DLLWraper.GetTextStyleList()).ToArray());
            systemSettings1.LayLT.Items.Clear();
            systemSettings2.LayLT.Items.Clear();
            systemSettings3.LayLT.Items.Clear();
            systemSettings4.LayLT.Items.Clear();
            systemSettings5.LayLT.Items.Clear();
            systemSettings6.LayLT.Items.Clear();
            systemSettings7.LayLT.Items.Clear();
            systemSettings8.LayLT.Items.Clear();
            systemSettings9.LayLT.Items.Clear();
            systemSettings10.LayLT.Items.Clear();
            systemSettings1.SysLT.Items.Clear();
            systemSettings2.SysLT.Items.Clear();
            systemSettings3.SysLT.Items.Clear();
            systemSettings4.SysLT.Items.Clear();
            systemSettings5.SysLT.Items.Clear();
            systemSettings6.SysLT.Items.Clear();
            systemSettings7.SysLT.Items.Clear();
            systemSettings8.SysLT.Items.Clear();
            systemSettings9.SysLT.Items.Clear();
            systemSettings10.SysLT.Items.Clear();
            // One line-type list feeds every line-type combo. ToArray copies it for each AddRange,
            // so the RemoveAll further down does not change lists that are already filled.
            List<string> ltypelist = DLLWraper.GetLineTypeList();
            systemSettings1.SysLTR.Items.AddRange(ltypelist.ToArray());
            systemSettings2.SysLTR.Items.AddRange(ltypelist.ToArray());
            systemSettings3.SysLTR.Items.AddRange(ltypelist.ToArray());
            systemSettings4.SysLTR.Items.AddRange(ltypelist.ToArray());
            systemSettings5.SysLTR.Items.AddRange(ltypelist.ToArray());
            systemSettings6.SysLTR.Items.AddRange(ltypelist.ToArray());
            systemSettings7.SysLTR.Items.AddRange(ltypelist.ToArray());
            systemSettings8.SysLTR.Items.AddRange(ltypelist.ToArray());
            systemSettings9.SysLTR.Items.AddRange(ltypelist.ToArray());
            systemSettings10.SysLTR.Items.AddRange(ltypelist.ToArray());
            systemSettings1.SysLT.Items.AddRange(ltypelist.ToArray());
            systemSettings2.SysLT.Items.AddRange(ltypelist.ToArray());
            systemSettings3.SysLT.Items.AddRange(ltypelist.ToArray());
            systemSettings4.SysLT.Items.AddRange(ltypelist.ToArray());
            systemSettings5.SysLT.Items.AddRange(ltypelist.ToArray());
            systemSettings6.SysLT.Items.AddRange(ltypelist.ToArray());
            systemSettings7.SysLT.Items.AddRange(ltypelist.ToArray());
            systemSettings8.SysLT.Items.AddRange(ltypelist.ToArray());
            systemSettings9.SysLT.Items.AddRange(ltypelist.ToArray());
            systemSettings10.SysLT.Items.AddRange(ltypelist.ToArray());
            HDLT_BCH.Items.Clear();
            HDLT_BCV.Items.Clear();
            HDLT_ACV.Items.Clear();
            HDLT_ACH.Items.Clear();
            HDLT16.Items.Clear();
            HDLT_BCH.Items.AddRange(ltypelist.ToArray());
            HDLT_BCV.Items.AddRange(ltypelist.ToArray());
            HDLT_ACV.Items.AddRange(ltypelist.ToArray());
            HDLT_ACH.Items.AddRange(ltypelist.ToArray());
            HDLT16.Items.AddRange(ltypelist.ToArray());
            //ByLayer & ByBlock only reference LT
            ltypelist.RemoveAll(lt => lt.ToLower() == "bylayer" || lt.ToLower() == "byblock");
            // The layer line-type combos are filled only after ByLayer and ByBlock have been
            // removed, so layers can never be given those two entries.
            systemSettings1.LayLT.Items.AddRange(ltypelist.ToArray());
            systemSettings2.LayLT.Items.AddRange(ltypelist.ToArray());
            systemSettings3.LayLT.Items.AddRange(ltypelist.ToArray());
            systemSettings4.LayLT.Items.AddRange(ltypelist.ToArray());
            systemSettings5.LayLT.Items.AddRange(ltypelist.ToArray());
            systemSettings6.LayLT.Items.AddRange(ltypelist.ToArray());
            systemSettings7.LayLT.Items.AddRange(ltypelist.ToArray());
            systemSettings8.LayLT.Items.AddRange(ltypelist.ToArray());
            systemSettings9.LayLT.Items.AddRange(ltypelist.ToArray());
            systemSettings10.LayLT.Items.AddRange(ltypelist.ToArray());

            //MAP DATA TO UI CONTROLS
            DataMapToCtls();

            // Every name, colour, line-type and line-weight field of the ten system rows shares
            // one handler. An edit in any of them saves the values of the sub tab that is selected
            // at that moment.
            systemSettings1.SysName.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings1.SysCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings1.SysLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings1.SysLTW.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings1.LayCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings1.LayLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings2.SysName.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings2.SysCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings2.SysLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings2.SysLTW.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings2.LayCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings2.LayLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings3.SysName.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings3.SysCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings3.SysLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings3.SysLTW.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings3.LayCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings3.LayLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings4.SysName.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings4.SysCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings4.SysLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings4.SysLTW.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings4.LayCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings4.LayLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings5.SysName.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings5.SysCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings5.SysLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings5.SysLTW.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings5.LayCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings5.LayLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings6.SysName.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings6.SysCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings6.SysLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings6.SysLTW.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings6.LayCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings6.LayLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings7.SysName.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings7.SysCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings7.SysLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings7.SysLTW.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings7.LayCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings7.LayLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings8.SysName.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings8.SysCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings8.SysLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings8.SysLTW.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings8.LayCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings8.LayLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings9.SysName.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings9.SysCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings9.SysLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings9.SysLTW.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings9.LayCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings9.LayLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings10.SysName.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings10.SysCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings10.SysLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings10.SysLTW.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings10.LayCol.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            systemSettings10.LayLT.TextChanged += new System.EventHandler(this.SysName_TextChanged);
            RegistryKey key;
            key = Registry.CurrentUser;
            // CreateSubKey opens the key under the current user, or creates it if it is missing,
            // so the reads below get a key even on a first run.
            key = key.CreateSubKey(GblVal.regPath);
            var BLicense = new BrandLicense();

            // The product name comes from BrandLicense. The registration, version and requirement
            // lines below are appended to this text in a fixed order.
            richTextBox1.Text = GblVal.vvscaption + " \n\nFör " + BLicense.GetInstalledProductName() + ".\n\nSkapad 2019-01-01.\n\nGalvaTra AB Copyright(C) 1999.";
            
            var Registered = (string)key.GetValue("Registered");
            var DaysLeft = (string)key.GetValue("DaysLeft");
            string vvscompileDate = GblVal.LocalConfiguration.AppSettings.Settings["CompileDate"].Value;
            string vvsversion = GblVal.LocalConfiguration.AppSettings.Settings["Version"].Value;
            
            // The registered view needs a Registered value that equals "true" in any letter case
            // and DaysLeft of 0 or more. Convert.ToInt32 turns a null DaysLeft into 0, so a
            // missing count still passes the check. Every other case shows the evaluation text.
            if (key.GetValue("Registered") != null)
            {
                if (Registered.ToLower().Equals("true") && Convert.ToInt32(DaysLeft) >= 0)
                {
                    string key_ = (string)key.GetValue("SerialKey");
                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText(GblVal.vvscaption + " är registrerad");
                    // The licence type depends only on the first dash-separated part of the serial
                    // key. A first part ending in "0" is shown as a commercial licence; anything
                    // else is shown as an education licence.
                    richTextBox1.AppendText("\n\nLicens Type\t: " + (key_.Split('-').First().EndsWith("0") == true ? "Kommersiell licens" : "Utbildnings licens"));
                    richTextBox1.AppendText("\n\nVersion\t\t: " + vvsversion);
                    richTextBox1.AppendText("\tDatum : " + vvscompileDate);
                    string fileName = iutility.GblVal.AppPath + "\\" + GblVal.vvsfilename + ".sys";
                    IxdeRoRegistry IxdeRoReg = GblVal.DeserialiseObject<IxdeRoRegistry>(fileName);
                    string encText = GblVal.IxdeRoReg.RegisteredDate;
                    // The stored registration date is decrypted, parsed with the invariant culture
                    // in day-month-year form, and shown in year-month-day form.
                    DateTime date = DateTime.ParseExact(GblVal.Dycrypt(encText), "dd-MM-yyyy", CultureInfo.InvariantCulture);
                    richTextBox1.AppendText("\n\nReg. Datum\t: " + date.ToString("yyyy-MM-dd"));
                    // The expiry date leaves out the final 30 days of extension time. With
                    // DaysLeft 45, the date shown is today plus 15 days.
                    richTextBox1.AppendText("\n\nExp. Datum\t: " + DateTime.Now.AddDays(Convert.ToInt32(DaysLeft) - 30).ToString("yyyy-MM-dd"));
                    // At 30 days or more, the count is split into the usable days plus the 30-day
                    // extension. For example, 45 is shown as "15 + 30". Below 30, the raw count is
                    // shown.
                    if (Convert.ToInt32(DaysLeft) >= 30)
                    {
                        richTextBox1.AppendText("\n\nDagar kvar\t: " + (Convert.ToInt32(DaysLeft) - 30).ToString() + " + 30 dagar för licensförlängning");
                    }
                    else
                    {
                        richTextBox1.AppendText("\n\nDagar kvar\t: " + DaysLeft + " dagar för licensförlängning");
                    }
                    richTextBox1.AppendText("\n\nLicens nummer\t: " + key_);
                }
                else
                {
                    richTextBox1.AppendText("\n");
                    richTextBox1.AppendText("\n");
                    // Shows DaysLeft exactly as stored, so a missing value leaves the count blank
                    // in the message.
                    richTextBox1.AppendText(GblVal.vvscaption + " körs nu i utvärderingsläge. " + DaysLeft + " dagar kvar till innan programmet måste aktiveras.");
                    richTextBox1.AppendText("\nFlytt av licens mellan olika arbetsstationer kan endast genomföras med registrerad licens.");
                    richTextBox1.AppendText("\nTips! Vill ni testa programmet på en annan dator är det bara att installera programmet och köra i 30 dagar i utvärderingsläge. Mvh IxdeRo.se");
                    richTextBox1.AppendText("\n\nVersion\t: " + vvsversion);
                    richTextBox1.AppendText("\tDatum : " + vvscompileDate);
                }
            }
            else
            {
                
                // This is the same evaluation text as above, used when no Registered value exists
                // at all.
                richTextBox1.AppendText("\n");
                richTextBox1.AppendText("\n");
                richTextBox1.AppendText(GblVal.vvscaption + " körs nu i utvärderingsläge. " + DaysLeft + " dagar kvar till innan programmet måste aktiveras.");
                richTextBox1.AppendText("\nFlytt av licens mellan olika arbetsstationer kan endast genomföras med registrerad licens.");
                richTextBox1.AppendText("\nTips! Vill ni testa programmet på en annan dator är det bara att installera programmet och köra i 30 dagar i utvärderingsläge. Mvh IxdeRo.se");
                richTextBox1.AppendText("\n\nVersion\t: " + vvsversion);
                richTextBox1.AppendText("\tDatum : " + vvscompileDate);
            }
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\nMinimum System Requirements");
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\n\t\t\t\t\t\tRecommended\t\tAvailable");
            richTextBox1.AppendText("\n");
            // Each line pairs a fixed recommended value with the value measured on this machine.
            richTextBox1.AppendText("\nMinimum system memory(RAM) \t\t:\t 4 GB \t\t:\t" + getAvailableRAM());
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\nMinimum free storage space \t\t\t:\t 75 GB \t\t:\t" + getAvailableHDSpace());
            richTextBox1.AppendText("\n");
            richTextBox1.AppendText("\nMinsta rekommenderade skärminställning\t:\t 1366 x 768 \t:\t" + GetScreenResolution());
            richTextBox1.AppendText("\n");
            // The scaling factor is shown as a percentage. A factor of 1.25 appears as "125%".
            richTextBox1.AppendText("\nSkalfaktorn för texten och andra inställningar\t:\t 100% \t\t:\t" + (GetScalingFactor() * 100).ToString() + "%");


            // Restores the saved main tab, system button and sub tab. Any exception, such as a
            // missing key in data or a button name with no handler, ends the restore and the load
            // carries on.
            try
            {
                tabvvsdirekt.SelectedIndex = Convert.ToInt32(data["VVS_MainTabControl"]);
                vvs_activesystemkey = data["VVS_ButtonToRestore"].ToString();
                // The stored key is a control Name, the same value the system button handlers
                // write into vvs_activesystemkey. The search covers all nested controls.
                ButtonToRestore = (Button)Controls.Find(vvs_activesystemkey, true).FirstOrDefault();
                // Called directly with null arguments to refresh the tab data before any other
                // system is restored.
                btnAvlopp_Click(null, null); //refreshing tab data
                                             //trigger subtabcontrols click event
                if (ButtonToRestore != null && tabvvsdirekt.SelectedIndex == 1)
                {
                    var handlers = GetEventHandlerList();
                    // The saved button's handler resets the sub-tab index to 0, so the saved sub
                    // tab can only be selected after that handler has run.
                    handlers[ButtonToRestore.Name].Invoke(null, null);
                    klasstabControl.SelectedIndex = Convert.ToInt32(data["VVS_SubTabControl"]);
                }

            }
            catch (Exception ex)
            {

            }
            var finfo = new FileInfo(filename);
            // This runs after DataMapToCtls, so for a non-default file it replaces the profile
            // title set there with the file name minus ".config".
            if (!filename.ToLower().Contains("properties.config")) this.Text = GblVal.vvscaption + " - " + finfo.Name.Replace(".config",string.Empty);
        }
        /// <summary>
        /// Maps each system button's Name to its click handler, so a button name stored in the
        /// profile can be replayed as a click. A name that is not in this table makes the lookup in
        /// the load handler throw.
        /// </summary>
        private Dictionary<string, Action<object, EventArgs>> GetEventHandlerList()
        {
            Dictionary<string, Action<object, EventArgs>> handlers = new Dictionary<string, Action<object, EventArgs>>();

            handlers.Add("btnAvlopp", btnAvlopp_Click);
            handlers.Add("btnTappvattensystem", btnTappvattensystem_Click);
            handlers.Add("btnSprinklerSystem", btnSprinklerSystem_Click);
            handlers.Add("btnGastryckluftSystem", btnGastryckluftSystem_Click);
            handlers.Add("btnKylsystem", btnKylsystem_Click);
            handlers.Add("btnVärmesystem", btnVärmesystem_Click);
            handlers.Add("btnVentilationSystem", btnVentilationSystem_Click);
            handlers.Add("btnStyrsystem", btnStyrsystem_Click);
            handlers.Add("btnLinjetyper", btnLinjetyper_Click);

            return handlers;
        }

        

    /// <summary>
    /// Selects the main tab and the system button and sub tab, refreshes the sub-tab data, then
    /// pushes the values in data onto every settings group. Last, it derives the line-type scale
    /// and scale-factor combos, showing "?" for values that are not in their lists.
    /// </summary>
    private void DataMapToCtls()
    {
       
        tabvvsdirekt.SelectedIndex = GblVal.MainTabIndex;
        // Matches the button's caption against GblVal.brand. SingleOrDefault throws if two buttons
        // in the group have that caption.
        var systembtn = (Button)groupBox3.Controls.Cast<Control>().Where(btn => btn is Button && btn.Text == GblVal.brand).SingleOrDefault();
        // With no matching button, drainage is the active class and the first sub tab is selected.
        // When a button matches but no sub tab has the caption GblVal.klass, sub tab 1 is used
        // instead.
        if (systembtn == null)
        {
            vvsklass = btnAvlopp.Text;
            lastklass = btnAvlopp.Text;
            klasstabControl.SelectedIndex = 0;
        }
        else
        {
            vvsklass = systembtn.Text;
            lastklass = systembtn.Text;
            var klassPage = klasstabControl.TabPages.Cast<TabPage>().Where(tbpg => tbpg.Text == GblVal.klass).SingleOrDefault();
            if (klassPage == null)
                klasstabControl.SelectedIndex = 1;
            else
                klasstabControl.SelectedTab = klassPage;
        }
        // The flag is true only for this direct call to the index-changed handler and is cleared
        // straight after it.
        manual = true;
        klasstabControl_SelectedIndexChanged(null, null);
        manual = false;
        this.Text = GblVal.vvscaption + " - " + data["VPROFILE"];
        // Comparison ignores letter case. "line" selects the Line option, and "pline" or any other
        // value selects PLine.
        if (Convert.ToString(data["RORTYP"]).ToLower() == "line") ritningmedLine.Checked = true;
        else if (Convert.ToString(data["RORTYP"]).ToLower() == "pline") ritningmedPLine.Checked = true;
        else ritningmedPLine.Checked = true;
        DataConverter.DataMapToCtls(data, groupscf.Controls);
        DataConverter.DataMapToCtls(data, groupBoxSchema.Controls);
        DataConverter.DataMapToCtls(data, groupBoxlager.Controls);
        DataConverter.DataMapToCtls(data, groupBoxLinetype1.Controls);
        DataConverter.DataMapToCtls(data, grouptext.Controls);
        DataConverter.DataMapToCtls(data, attributes.Controls);
        // Each system control's settings sit inside its first child container, so the values are
        // mapped onto that container's controls.
        DataConverter.DataMapToCtls(data, avlopp1.Controls[0].Controls);
        DataConverter.DataMapToCtls(data, tappvattensystem1.Controls[0].Controls);
        DataConverter.DataMapToCtls(data, sprinkler_System1.Controls[0].Controls);
        DataConverter.DataMapToCtls(data, gas_tryckluft_System1.Controls[0].Controls);
        DataConverter.DataMapToCtls(data, kylsystem1.Controls[0].Controls);
        DataConverter.DataMapToCtls(data, värmesystem1.Controls[0].Controls);
        DataConverter.DataMapToCtls(data, ventilation__System1.Controls[0].Controls);
        DataConverter.DataMapToCtls(data, styrsystem1.Controls[0].Controls);
        DataConverter.DataMapToCtls(data, knx1.Controls[0].Controls);
        DataConverter.DataMapToCtls(data, groupdefaults.Controls);
        // This class's own mapping runs on the text and layer groups after the generic
        // DataConverter pass over them.
        DataMapToCtls(data, grouptext.Controls);
        DataMapToCtls(data, groupBoxlager.Controls);
        // The rotation field can be edited only while the rotate-on option is checked, as loaded
        // from the profile.
        if (sprinkler_System1.radioRotateOn.Checked)
        {
            sprinkler_System1.SPRINKLERROTATE.Enabled = true;
        }
        else
        {
            sprinkler_System1.SPRINKLERROTATE.Enabled = false;
        }
        string vltscalefactor = string.Empty;
            try
            {
                // Trailing zeros are trimmed only when there is a decimal point, so "10" stays
                // "10". With a point, "1.500" becomes "1.5" and "2.000" becomes "2".
                if (VLTSCALEFACTOR.Text.Contains("."))
                    vltscalefactor = VLTSCALEFACTOR.Text.Trim().TrimEnd(new char[] { '0' }).TrimEnd(new char[] { '.' });
                else vltscalefactor = VLTSCALEFACTOR.Text.Trim();
                GblVal.AppendLog(VLTSCALEFACTOR.Text);
                GblVal.AppendLog("checking" + vltscalefactor);
            }
            catch (Exception ex2)
            {
                // If reading or trimming the text throws, the line-type scale falls back to "1".
                vltscalefactor = "1";
            }

            // GblVal.Manual stays true only while the two OLD combos are set below and is cleared
            // afterwards.
            GblVal.Manual = true;

            //Add to Dropdown
            VLTSCALEFACTOROLD.Items.Remove(string.Empty);// remove old any empty string if any
            VSCALEFACTOROLD.Items.Remove(string.Empty);// remove old any empty string

            // A scale that is not among the preset items shows "?" in the combo and the real value
            // in the label beside it. For example, "1.5" with no such preset shows "?" and "=
            // 1.5".
            if (!VLTSCALEFACTOROLD.Items.Contains(vltscalefactor))
            {
                VLTSCALEFACTOROLD.Text = "?";
                lblLTSQuestion.Text = "= " + vltscalefactor;
                lblLTSQuestion.Visible = true;
            }
            else
            {
                VLTSCALEFACTOROLD.Text = vltscalefactor;
                lblLTSQuestion.Visible = false;
            }

            // This check compares the untrimmed VSCALEFACTOR text, so "2.0" only matches a preset
            // written exactly as "2.0".
            if (!VSCALEFACTOROLD.Items.Contains(VSCALEFACTOR.Text))
            {
                VSCALEFACTOROLD.Text = "?";
                lblSFQuestion.Text = "= " + VSCALEFACTOR.Text;
                lblSFQuestion.Visible = true;
            }
            else
            {
                VSCALEFACTOROLD.Text = VSCALEFACTOR.Text;
                lblSFQuestion.Visible = false;
            }
            GblVal.Manual = false;
       
    }
    void SysName_TextChanged(object sender, System.EventArgs e)
    {
           // Passes the current sub-tab index, so an edit is saved against whichever sub tab is
           // showing.
           SaveValues(klasstabControl.SelectedIndex);
    }
    /// <summary>
    /// Shows the sub tabs for tap water and saves the values of the current tab. It then switches
    /// the class to this button's caption, selects the first sub tab and refreshes the data with
    /// manual set.
    /// </summary>
    private void btnTappvattensystem_Click(object sender, EventArgs e)
    {
            HideTabControl1();        
        // Stores the button Name, the same key that GetEventHandlerList and the restore in the
        // load handler look up.
        vvs_activesystemkey = btnTappvattensystem.Name;
        ShowTabs();
        setvisible(1);//enable tabs and keep selected one fixed
        // Runs before vvsklass and the sub-tab index change, so it still sees the previous
        // system's class and tab.
        SaveValues(klasstabControl.SelectedIndex);
        vvsklass = btnTappvattensystem.Text;
        lastklass = btnTappvattensystem.Text;
        klasstabControl.SelectedIndex = 0;
        manual = true;
        klasstabControl_SelectedIndexChanged(null, null); //refreshing Data
        manual = false;
    }

    /// <summary>
    /// Follows the same order as the tap-water handler, but the class is set to the fixed string
    /// "Sprinkler" rather than the button caption.
    /// </summary>
    private void btnSprinklerSystem_Click(object sender, EventArgs e)
    {
            HideTabControl1();
        vvs_activesystemkey = btnSprinklerSystem.Name;
        ShowTabs();
        setvisible(2);//enable tabs and keep selected one fixed
        SaveValues(klasstabControl.SelectedIndex);
        // vvsklass and lastklass are set to the same value, as in the other system handlers.
        vvsklass = "Sprinkler";
        lastklass = "Sprinkler";
        klasstabControl.SelectedIndex = 0;
        manual = true;
        klasstabControl_SelectedIndexChanged(null, null);//refreshing tab Data
        manual = false;
    }

    /// <summary>
    /// Follows the same order as the other system handlers, with tab set 3 and the fixed class
    /// string "Gas/Tryckluft".
    /// </summary>
    private void btnGastryckluftSystem_Click(object sender, EventArgs e)
    {
            HideTabControl1();
        vvs_activesystemkey = btnGastryckluftSystem.Name;
        ShowTabs();
        setvisible(3);//enable tabs and keep selected one fixed
        SaveValues(klasstabControl.SelectedIndex);
        vvsklass = "Gas/Tryckluft";
        lastklass = "Gas/Tryckluft";
        // Selecting sub tab 0 here is why the restore in the load handler sets the saved sub tab
        // only after invoking this handler.
        klasstabControl.SelectedIndex = 0;
        manual = true;
        klasstabControl_SelectedIndexChanged(null, null);//refreshing Data
        manual = false;
    }

        
    }
    
}
