/*
 * Runs a settings form whose klasstabControl holds one SystemSettings panel per building system,
 * with tab 0 holding no such panel. When a system tab is shown, SetText titles and lays out its
 * panel from vvsklass, and LoadValues fills it from the shared default map or from values kept
 * earlier for that tab. SaveValues copies a visited tab's controls into savedata, so edits survive
 * switching tabs. Both keep their state in two hashtables keyed by system key plus tab text:
 * dataloaded marks tabs already filled and savedata holds their values. Helper methods report
 * installed memory, free space on the Windows drive, screen resolution and display scaling.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using viUtility = iutility;
namespace VVSDirectUI
{
    public partial class frmMain : Form
    {
        #region Private Properties
        /// <summary>
        /// Current system class text; SetText and SaveValues call string methods on it, so it must
        /// be non-null before either runs on a system tab.
        /// </summary>
        private string vvsklass;
        private string lastklass;
        private bool manual = false;
        private PropertiesBL DataList;
        /// <summary>
        /// Default values applied to a system tab the first time it is shown; LoadValues does
        /// nothing while this is null.
        /// </summary>
        private viUtility.DataMap data;
        /// <summary>
        /// Flags keyed by system key plus tab text, set to true once LoadValues has filled that
        /// tab; SaveValues only stores tabs whose flag is true, and LoadValues indexes it without a
        /// null check, so it must exist before LoadValues runs.
        /// </summary>
        private System.Collections.Hashtable dataloaded;
        /// <summary>
        /// Per-tab values captured by SaveValues, keyed the same way as dataloaded, and applied
        /// again by LoadValues in place of the defaults.
        /// </summary>
        private System.Collections.Hashtable savedata = new System.Collections.Hashtable();
        private int previoustabindex = 0;
        private List<TabPage> klasstabs;
        private Button ButtonToRestore = null;
        private string vvs_activesystemkey;
        private string previousTextHeight = null;
        #endregion

        #region Controls
        private IContainer components = null;
        private TabControl tabvvsdirekt;
        private TabPage tabPage1;
        private GroupBox groupscf;
        private TextBox VLTSCALEFACTOR;
        private TextBox VSCALEFACTOR;
        private Label label20;
        private Label label19;
        private GroupBox grouptext;
        private ComboBox TEXTFONT;
        private Label label18;
        private ComboBox TEXTHOJD;
        private Label label17;
        private GroupBox groupBox1;
        private Button btnISO13567_2;
        private Button btnISO13567_1;
        private Button btnCallToolBar;
        private Button btnSave;
        private Button btnReset;
        private Button btnok;
        private Button btncancel;
        private Button btnhelp;
        private Button btnImport;
        private GroupBox groupBoxSchema;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private TextBox DET80;
        private TextBox HDDuctwid3;
        private TextBox HDDuctwid2;
        private TextBox HDDuctwid1;
        private TextBox DET57;
        private TextBox DET55;
        private TextBox DET50;
        private GroupBox groupBoxlager;
        private Label label25;
        private Label label24;
        private TabPage tabPage4;
        private RichTextBox richTextBox1;
        private Label label26;
        private TabPage tabPage5;
        private PictureBox pictureBox1;
        private ToolTip toolTip1;
        private GroupBox groupBox3;
        private Avlopp avlopp1;
        /// <summary>
        /// The ten panels are reached by tab index 1 to 10 through GetVVSSystemSettings.
        /// </summary>
        private SystemSettings systemSettings1;
        private SystemSettings systemSettings2;
        private SystemSettings systemSettings3;
        private SystemSettings systemSettings4;
        private SystemSettings systemSettings5;
        private SystemSettings systemSettings6;
        private SystemSettings systemSettings7;
        private SystemSettings systemSettings8;
        private SystemSettings systemSettings9;
        private SystemSettings systemSettings10;
        private Button btnStyrsystem;
        private Button btnVentilationSystem;
        private Button btnVärmesystem;
        private Button btnKylsystem;
        private Button btnGastryckluftSystem;
        private Button btnSprinklerSystem;
        private Button btnAvlopp;
        private Button btnTappvattensystem;
        private Ventilation__System ventilation__System1;
        private Värmesystem värmesystem1;
        private Tappvattensystem tappvattensystem1;
        private Sprinkler_System sprinkler_System1;
        private Kylsystem kylsystem1;
        private Gas_tryckluft_System gas_tryckluft_System1;
        private GroupBox groupBox2;
        private RadioButton ritningmedPLine;
        private RadioButton ritningmedLine;
        private GroupBox groupdefaults;
        private TextBox RadDep;
        private TextBox RadHeight;
        private TextBox R_Height;
        private TextBox R_Size;
        private TextBox BAS54;
        private TextBox C_Size;
        private TextBox RadWidth;
        private TextBox SysColC10;
        private TextBox BAS56;
        private TextBox SysColC7;
        private TextBox BAS52;
        private TextBox SysColC6;
        private TextBox Brand_Size;
        private TextBox SysColC9;
        private TextBox BAS55;
        private TextBox SysColC3;
        private TextBox BAS51;
        private TextBox SysColC5;
        private TextBox SysColC8;
        private TextBox SysColC2;
        private TextBox SysColC4;
        private TextBox SysColC1;
        private TextBox ventil;
        private TextBox lagerfargsys;
        private TextBox width;
        private TextBox depth;
        private TextBox size;
        private TextBox Preset_VVS_Direkt;
        private TextBox pump;
        private Styrsystem styrsystem1;
        private Label label9;
        /// <summary>
        /// Tab 0 has no SystemSettings panel, so SetText, LoadValues and SaveValues return early
        /// when it is selected.
        /// </summary>
        private Dotnetrix.Controls.TabControlEX klasstabControl;
        private Dotnetrix.Controls.TabPageEX tabPage14;
        private Dotnetrix.Controls.TabPageEX tabPage15;
        private Dotnetrix.Controls.TabPageEX tabPage16;
        private Dotnetrix.Controls.TabPageEX tabPage17;
        private Dotnetrix.Controls.TabPageEX tabPage18;
        private Dotnetrix.Controls.TabPageEX tabPage19;
        private Dotnetrix.Controls.TabPageEX tabPage20;
        private Dotnetrix.Controls.TabPageEX tabPage21;
        private Dotnetrix.Controls.TabPageEX tabPage22;
        private Dotnetrix.Controls.TabPageEX tabPage23;
        private Dotnetrix.Controls.TabPageEX tabPage24;
        private Label label10;
        private TextBox TEXTMARKERING;
        private Label label11;
        private Button btnKNXSystem;
        private KNX knx1;
        private Button btnLinjetyper;
        private TabControl tabControl1;
        private TabPage tabPage3;
        private GroupBox groupBoxLinetype1;
        private ComboBox HDLT16;
        private Label label12;
        private ComboBox HDLT_BCH;
        private ComboBox HDLT_ACH;
        private Label label28;
        private Label label30;
        private ComboBox HDLT_BCV;
        private Label label31;
        private ComboBox HDLT_ACV;
        private Label label33;
        public Label lblSFQuestion;
        public Label lblLTSQuestion;
        public ComboBox VSCALEFACTOROLD;
        public ComboBox VLTSCALEFACTOROLD;
        /// <summary>
        /// Hosts a WPF user control inside the Windows Forms layout; the matching WPFChild field
        /// holds the hosted control.
        /// </summary>
        public System.Windows.Forms.Integration.ElementHost COLTXT;
        public MyNamespace.MyWPFUserControl COLTXTWPFChild;
        public System.Windows.Forms.Integration.ElementHost COLTXTL;
        public MyNamespace.MyWPFUserControl COLTXTLWPFChild;
        public System.Windows.Forms.Integration.ElementHost COLTXTTL;
        public MyNamespace.MyWPFUserControl COLTXTTLWPFChild;
        public Label lblTXTQuestion;
        public System.Windows.Forms.Integration.ElementHost COLDET;
        public MyNamespace.MyWPFUserControl COLDETWPFChild;
        public System.Windows.Forms.Integration.ElementHost DETCOL;
        public MyNamespace.MyWPFUserControl DETCOLWPFChild;
        private GroupBox attributes;
        private RadioButton vavstang;
        private RadioButton vdialogruta;
        private RadioButton vkommandorad;
        #endregion

        public frmMain()
        {
            // Creates and places all controls, so it must run before any handler touches a control
            // field.
            InitializeComponent();
        }
        /// <summary>
        /// Reports total physical memory in whole gigabytes; integer division drops the fraction,
        /// so 17,000,000,000 bytes gives 15 and the string "15 GB".
        /// </summary>
        public string getAvailableRAM()
        {
            Microsoft.VisualBasic.Devices.ComputerInfo ci = new Microsoft.VisualBasic.Devices.ComputerInfo();
            ulong mem = ci.TotalPhysicalMemory;
            int gb = (int)(mem / (1024 * 1024 * 1024)); 
            return gb + " GB";
        }
        /// <summary>
        /// Reports the space free to the current user on the drive that holds the Windows folder,
        /// in gigabytes with two decimals, so 53,687,091,200 bytes gives "50.00 GB", using the
        /// current culture's decimal separator.
        /// </summary>
        public string getAvailableHDSpace()
        {
            string drive = System.IO.Path.GetPathRoot(
               Environment.GetEnvironmentVariable("WINDIR"));
            DriveInfo di = new DriveInfo(drive);
            Double freeGB = (di.AvailableFreeSpace * 1.0) / 1073741824;
            return string.Format("{0:0.00}", freeGB) + " GB";
        }
        /// <summary>
        /// GDI GetDeviceCaps returns one capability of a device context, chosen by the index given
        /// in DeviceCap.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        /// <summary>
        /// Reads the desktop's device context, handle zero meaning the whole screen, and returns
        /// "width x height" such as "1920 x 1080". HORZRES and VERTRES give the logical size, which
        /// GetScalingFactor compares with the physical desktop size.
        /// </summary>
        public string GetScreenResolution()
        {
            Graphics g = Graphics.FromHwnd(IntPtr.Zero);
            IntPtr hdc = g.GetHdc();
            int verticalResolution = GetDeviceCaps(hdc, (int)DeviceCap.VERTRES);
            int horizontalResolution = GetDeviceCaps(hdc, (int)DeviceCap.HORZRES);
            g.ReleaseHdc(hdc);
            g.Dispose();
            return horizontalResolution.ToString() + " x " + verticalResolution.ToString();
        }

        /// <summary>
        /// Returns the display scale as a ratio where 1 means 100 percent; any exception is shown
        /// in a message box and the method falls back to 1.
        /// </summary>
        public float GetScalingFactor()
        {
            try
            {
                Graphics g = Graphics.FromHwnd(IntPtr.Zero);
                IntPtr desktop = g.GetHdc();
                int LogicalScreenHeight = GetDeviceCaps(desktop, (int)DeviceCap.VERTRES);
                int LogicalScreenWidth = GetDeviceCaps(desktop, (int)DeviceCap.HORZRES);

                int PhysicalScreenWidth = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPHORZRES);
                int PhysicalScreenHeight = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPVERTRES);
                // DPI is the vertical pixels per logical inch, where 96 matches 100 percent.
                int dpiY = GetDeviceCaps(desktop, (int)DeviceCap.DPI);
                g.ReleaseHdc(desktop);
                g.Dispose();
                // DESKTOPVERTRES & DESKTOPHORZRES are the resolutions we're interested in.
                float HeightScalingFactor = (float)PhysicalScreenHeight / LogicalScreenHeight;
                float WidthScalingFactor = (float)PhysicalScreenWidth / LogicalScreenWidth;
                float DpiScalingFactor = dpiY / 96f;
                // The height ratio is tried first: a physical height of 2160 against a logical
                // 1440 gives 1.5. If it is not above 1, the DPI ratio is used, so 120 DPI gives
                // 1.25. If neither is above 1, control falls through to return 1.
                if (HeightScalingFactor > 1)
                {
                    return HeightScalingFactor;
                } else
                {
                    if (DpiScalingFactor > 1)
                    {
                        return DpiScalingFactor;
                    }
                       
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
           
            return 1;
        }
        /// <summary>
        /// Index values passed to GetDeviceCaps: the first two give the logical resolution, the
        /// DESKTOP pair the physical resolution and DPI the pixels per inch.
        /// </summary>
        private enum DeviceCap
        {
            VERTRES = 10,
            HORZRES = 8,
            DESKTOPVERTRES = 117,
            DESKTOPHORZRES = 118,
            DPI = 90,
        }
        //-------------------------------------------------TabControl IndexChange----------------------------------
        private void SetText()
        {
            // Tab 0 has no panel, and GetVVSSystemSettings would return null for it.
            if (klasstabControl.SelectedIndex == 0) return;
            SystemSettings ss = GetVVSSystemSettings(klasstabControl.SelectedIndex);
            // Control-system classes get a fixed title; the doubled ampersand shows as one literal
            // '&' in WinForms text instead of marking a mnemonic key.
            if (vvsklass.Contains("Regler")) ss.groupBoxbrand.Text = "Styr && Reglersystem";
            else
            {
                // Removes the last space-separated word, so "Kyla 55" becomes "Kyla". Replace
                // removes every occurrence of that space-plus-word, and text with no space stays
                // unchanged.
                ss.groupBoxbrand.Text = vvsklass.Replace(" " + vvsklass.Split(' ').Last(), string.Empty);
            }
            ss.lblname15.Text = vvsklass + " - Namn";
            ss.lblLayCol.Text = vvsklass + " - Lagerfärg";
            ss.lblSysCol.Text = vvsklass + " - Linjefärg";
            ss.lblSysColC.Text = vvsklass + " - Linjefärg Centrumlinje";
            ss.lblLayLT.Text = vvsklass + " - Lagerets linjetyp";
            ss.lblSysLT.Text = vvsklass + " - Linjens linjetyp";
            ss.lblSysLTW.Text = vvsklass + " - Linjens bredd";
            ss.lblSysLTR.Text = vvsklass + " - Kabelrörlinjens linjetyp";
            ss.lblLayDetD.Text = vvsklass + " - Färg på detaljer";
            ss.lblLayColD.Text = vvsklass + " - Lagerfärg på detaljer";

            // Ventilation starts the stacked rows under the centre-line colour box SysColC, while
            // every other system starts them under SysCol. Each row goes 6 pixels below the bottom
            // of the control placed just before it, so if SysColC has Top 100 and Height 20, LayLT
            // moves to 126. The order matters because each line reads the Top that the previous
            // line just set.
            if (vvsklass.Contains("Ventilation"))
            {
                ss.lblLayLT.Location = new Point(ss.lblLayLT.Location.X, ss.SysColC.Top + ss.SysColC.Height + 6);
                ss.LayLT.Location = new Point(ss.LayLT.Location.X, ss.SysColC.Top + ss.SysColC.Height + 6);
                
                ss.lblSysLT.Location = new Point(ss.lblSysLT.Location.X, ss.LayLT.Top + ss.LayLT.Height + 6);
                ss.SysLT.Location = new Point(ss.SysLT.Location.X, ss.LayLT.Top + ss.LayLT.Height + 6);

                ss.lblSysLTW.Location = new Point(ss.lblSysLTW.Location.X, ss.SysLT.Top + ss.SysLT.Height + 6);
                ss.SysLTW.Location = new Point(ss.SysLTW.Location.X, ss.SysLT.Top + ss.SysLT.Height + 6);

                ss.lblSysLTR.Location = new Point(ss.lblSysLTR.Location.X, ss.SysLTW.Top + ss.SysLTW.Height + 6);
                ss.SysLTR.Location = new Point(ss.SysLTR.Location.X, ss.SysLTW.Top + ss.SysLTW.Height + 6);

                ss.lblLayDetD.Location = new Point(ss.lblLayDetD.Location.X, ss.SysLTR.Top + ss.SysLTR.Height + 6);
                ss.LayDetD.Location = new Point(ss.LayDetD.Location.X, ss.SysLTR.Top + ss.SysLTR.Height + 6);

                ss.lblLayColD.Location = new Point(ss.lblLayColD.Location.X, ss.LayDetD.Top + ss.LayDetD.Height + 6);
                ss.LayColD.Location = new Point(ss.LayColD.Location.X, ss.LayDetD.Top + ss.LayDetD.Height + 6);
            } else if(vvsklass.Contains("Ventilation") == false)
            {
                ss.lblLayLT.Location = new Point(ss.lblLayLT.Location.X, ss.SysCol.Top + ss.SysCol.Height + 6);
                ss.LayLT.Location = new Point(ss.LayLT.Location.X, ss.SysCol.Top + ss.SysCol.Height + 6);

                ss.lblSysLT.Location = new Point(ss.lblSysLT.Location.X, ss.LayLT.Top + ss.LayLT.Height + 6);
                ss.SysLT.Location = new Point(ss.SysLT.Location.X, ss.LayLT.Top + ss.LayLT.Height + 6);

                ss.lblSysLTW.Location = new Point(ss.lblSysLTW.Location.X, ss.SysLT.Top + ss.SysLT.Height + 6);
                ss.SysLTW.Location = new Point(ss.SysLTW.Location.X, ss.SysLT.Top + ss.SysLT.Height + 6);

                ss.lblSysLTR.Location = new Point(ss.lblSysLTR.Location.X, ss.SysLTW.Top + ss.SysLTW.Height + 6);
                ss.SysLTR.Location = new Point(ss.SysLTR.Location.X, ss.SysLTW.Top + ss.SysLTW.Height + 6);

                ss.lblLayDetD.Location = new Point(ss.lblLayDetD.Location.X, ss.SysLTR.Top + ss.SysLTR.Height + 6);
                ss.LayDetD.Location = new Point(ss.LayDetD.Location.X, ss.SysLTR.Top + ss.SysLTR.Height + 6);

                ss.lblLayColD.Location = new Point(ss.lblLayColD.Location.X, ss.LayDetD.Top + ss.LayDetD.Height + 6);
                ss.LayColD.Location = new Point(ss.LayColD.Location.X, ss.LayDetD.Top + ss.LayDetD.Height + 6);
            }
        }
        /// <summary>
        /// Maps tab index 1 to 10 to its panel; any other index, including 0, returns null.
        /// </summary>
        private SystemSettings GetVVSSystemSettings(int tabindex)
        {
            SystemSettings ss = null;
            switch (tabindex)
            {
                case 1:
                    ss = systemSettings1;
                    break;
                case 2:
                    ss = systemSettings2;
                    break;
                case 3:
                    ss = systemSettings3;
                    break;
                case 4:
                    ss = systemSettings4;
                    break;
                case 5:
                    ss = systemSettings5;
                    break;
                case 6:
                    ss = systemSettings6;
                    break;
                case 7:
                    ss = systemSettings7;
                    break;
                case 8:
                    ss = systemSettings8;
                    break;
                case 9:
                    ss = systemSettings9;
                    break;
                case 10:
                    ss = systemSettings10;
                    break;                               
            }
            return ss;
        }
        /// <summary>
        /// Fills the selected tab's panel in three steps: it applies the defaults, then it applies
        /// either the values saved for that tab or the defaults again, and finally it marks the tab
        /// as loaded. The key comes from the group box title that SetText sets, so SetText has to
        /// run first for the same tab.
        /// </summary>
        private void LoadValues()
        {
            if (klasstabControl.SelectedIndex == 0) return;
            if (data != null)
            {
                SystemSettings ss = GetVVSSystemSettings(klasstabControl.SelectedIndex);
                string key = GetKeyFromklass(ss.groupBoxbrand.Text);
                string dataloadkey = key + klasstabControl.TabPages[klasstabControl.SelectedIndex].Text;
                // Hashtable returns null for a missing key, so on a first visit the defaults
                // branch is taken.
                object loaded = dataloaded[dataloadkey];
                viUtility.GblVal.cklass = key;
                // Controls[0] is the panel's first child container, and its child controls are the
                // ones mapped to and from DataMap values.
                DataMapToCtls(data, ss.Controls[0].Controls);                
                if (loaded != null && Convert.ToBoolean(loaded))
                {
                    viUtility.DataConverter.DataMapToCtls((viUtility.DataMap)savedata[dataloadkey], ss.Controls[0].Controls);
                }
                else
                {
                    viUtility.DataConverter.DataMapToCtls(data, ss.Controls[0].Controls);                    
                }

                dataloaded[dataloadkey] = true;
            }
        }
        /// <summary>
        /// Stores the edited values of tab index into savedata. The early return checks the
        /// currently selected tab rather than index. The key is built from vvsklass rather than the
        /// group box title.
        /// </summary>
        private void SaveValues(int index)
        {
            //code to save values taken from selected tabindex
            if (klasstabControl.SelectedIndex == 0) return;
            string key = GetKeyFromklass(this.vvsklass);
            string savedatakey = key + klasstabControl.TabPages[index].Text;           
            // When the combined key, lowercased, matches one of the listed control-system keys,
            // nothing is stored.
            if (savedatakey.ToLower() == "styr & regler 85"
                || savedatakey.ToLower() == "styr & regler 86" || savedatakey.ToLower() == "styr & regler 87"
                || savedatakey.ToLower() == "styr & regler 88" || savedatakey.ToLower() == "styr & regler 89" || savedatakey.ToLower() == "styr & regler 810")
            {
                return;
            }          
            if (dataloaded == null) return;
            var loaded = dataloaded[savedatakey];
            viUtility.GblVal.pklass = key;
            // Only tabs that LoadValues has filled are stored, so a tab never shown gets no
            // savedata entry.
            if (loaded != null && Convert.ToBoolean(loaded))
            {
                if (index != 0)
                {
                    // Starts from the map built by DataConverter, then copies each entry of the
                    // form's own CtlsToDataMap result over it, so that map wins on shared keys and
                    // can add keys of its own.
                    savedata[savedatakey] = viUtility.DataConverter.CtlsToDataMap(GetVVSSystemSettings(index).Controls[0].Controls);
                    viUtility.DataMap olddata = CtlsToDataMap(GetVVSSystemSettings(index).Controls[0].Controls);
                    viUtility.DataMap svdt = (viUtility.DataMap)savedata[savedatakey];
                    foreach (string itm in olddata.Keys)
                    {
                        svdt[itm] = olddata[itm];
                    }
                    savedata[savedatakey] = svdt;
                    
                }
            }
        }
        /// <summary>
        /// Matches case-insensitive substrings in a fixed order and returns the first hit, so
        /// "Värme" text gives "Värme 56". Text matching none of them gives an empty string, and the
        /// storage key then consists of the tab text alone.
        /// </summary>
        string GetKeyFromklass(string vvsklass)
        {
            if (vvsklass.ToLower().Contains("avlopp")) return "Avlopp 51";
            else if (vvsklass.ToLower().Contains("tappvatten")) return "Tappvatten 52";
            else if (vvsklass.ToLower().Contains("sprinkler")) return "Sprinkler 53";
            else if (vvsklass.ToLower().Contains("gas/tryckluft")) return "Gas/Tryckluft 54";
            else if (vvsklass.ToLower().Contains("kyla")) return "Kyla 55";
            else if (vvsklass.ToLower().Contains("värme")) return "Värme 56";
            else if (vvsklass.ToLower().Contains("ventilation")) return "Ventilation 57";
            else if (vvsklass.ToLower().Contains("regler")) return "Styr & Regler 8";
            else if (vvsklass.ToLower().Contains("knx")) return "KNX 58";
            else return string.Empty;
        }

        #region Event Handlers for Form
        /// <summary>
        /// Passes the properties.config path under the application folder to the three-argument
        /// load overload. It then sets SliderCompleted and brings the form to the front.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            frmMain_Load(sender, e, viUtility.GblVal.AppPath + "\\properties.config");           
            GblVal.SliderCompleted = true;
            this.Activate();
        }
        #endregion
    }
}
