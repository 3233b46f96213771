namespace VVSDirectUI {
    public partial class frmMain : System.Windows.Forms.Form {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tabvvsdirekt = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.attributes = new System.Windows.Forms.GroupBox();
            this.vavstang = new System.Windows.Forms.RadioButton();
            this.vdialogruta = new System.Windows.Forms.RadioButton();
            this.vkommandorad = new System.Windows.Forms.RadioButton();
            this.groupBoxlager = new System.Windows.Forms.GroupBox();
            this.DETCOL = new System.Windows.Forms.Integration.ElementHost();
            this.DETCOLWPFChild = new MyNamespace.MyWPFUserControl();
            this.COLDET = new System.Windows.Forms.Integration.ElementHost();
            this.COLDETWPFChild = new MyNamespace.MyWPFUserControl();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBoxSchema = new System.Windows.Forms.GroupBox();
            this.DET80 = new System.Windows.Forms.TextBox();
            this.HDDuctwid3 = new System.Windows.Forms.TextBox();
            this.HDDuctwid2 = new System.Windows.Forms.TextBox();
            this.HDDuctwid1 = new System.Windows.Forms.TextBox();
            this.DET57 = new System.Windows.Forms.TextBox();
            this.DET55 = new System.Windows.Forms.TextBox();
            this.DET50 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupscf = new System.Windows.Forms.GroupBox();
            this.lblSFQuestion = new System.Windows.Forms.Label();
            this.lblLTSQuestion = new System.Windows.Forms.Label();
            this.VSCALEFACTOROLD = new System.Windows.Forms.ComboBox();
            this.VLTSCALEFACTOROLD = new System.Windows.Forms.ComboBox();
            this.VLTSCALEFACTOR = new System.Windows.Forms.TextBox();
            this.VSCALEFACTOR = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.grouptext = new System.Windows.Forms.GroupBox();
            this.lblTXTQuestion = new System.Windows.Forms.Label();
            this.COLTXTL = new System.Windows.Forms.Integration.ElementHost();
            this.COLTXTLWPFChild = new MyNamespace.MyWPFUserControl();
            this.COLTXTTL = new System.Windows.Forms.Integration.ElementHost();
            this.COLTXTTLWPFChild = new MyNamespace.MyWPFUserControl();
            this.COLTXT = new System.Windows.Forms.Integration.ElementHost();
            this.COLTXTWPFChild = new MyNamespace.MyWPFUserControl();
            this.label10 = new System.Windows.Forms.Label();
            this.TEXTMARKERING = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.TEXTFONT = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.TEXTHOJD = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnISO13567_2 = new System.Windows.Forms.Button();
            this.btnISO13567_1 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnLinjetyper = new System.Windows.Forms.Button();
            this.btnKNXSystem = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ritningmedPLine = new System.Windows.Forms.RadioButton();
            this.ritningmedLine = new System.Windows.Forms.RadioButton();
            this.btnStyrsystem = new System.Windows.Forms.Button();
            this.btnVentilationSystem = new System.Windows.Forms.Button();
            this.btnVärmesystem = new System.Windows.Forms.Button();
            this.btnKylsystem = new System.Windows.Forms.Button();
            this.btnGastryckluftSystem = new System.Windows.Forms.Button();
            this.btnSprinklerSystem = new System.Windows.Forms.Button();
            this.btnAvlopp = new System.Windows.Forms.Button();
            this.btnTappvattensystem = new System.Windows.Forms.Button();
            this.klasstabControl = new Dotnetrix.Controls.TabControlEX();
            this.tabPage14 = new Dotnetrix.Controls.TabPageEX();
            this.avlopp1 = new Avlopp();
            this.värmesystem1 = new Värmesystem();
            this.tappvattensystem1 = new Tappvattensystem();
            this.kylsystem1 = new Kylsystem();
            this.sprinkler_System1 = new Sprinkler_System();
            this.styrsystem1 = new Styrsystem();
            this.knx1 = new KNX();
            this.ventilation__System1 = new Ventilation__System();
            this.gas_tryckluft_System1 = new Gas_tryckluft_System();
            this.tabPage15 = new Dotnetrix.Controls.TabPageEX();
            this.systemSettings1 = new SystemSettings();
            this.tabPage16 = new Dotnetrix.Controls.TabPageEX();
            this.systemSettings2 = new SystemSettings();
            this.tabPage17 = new Dotnetrix.Controls.TabPageEX();
            this.systemSettings3 = new SystemSettings();
            this.tabPage18 = new Dotnetrix.Controls.TabPageEX();
            this.systemSettings4 = new SystemSettings();
            this.tabPage19 = new Dotnetrix.Controls.TabPageEX();
            this.systemSettings5 = new SystemSettings();
            this.tabPage20 = new Dotnetrix.Controls.TabPageEX();
            this.systemSettings6 = new SystemSettings();
            this.tabPage21 = new Dotnetrix.Controls.TabPageEX();
            this.systemSettings7 = new SystemSettings();
            this.tabPage22 = new Dotnetrix.Controls.TabPageEX();
            this.systemSettings8 = new SystemSettings();
            this.tabPage23 = new Dotnetrix.Controls.TabPageEX();
            this.systemSettings9 = new SystemSettings();
            this.tabPage24 = new Dotnetrix.Controls.TabPageEX();
            this.systemSettings10 = new SystemSettings();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBoxLinetype1 = new System.Windows.Forms.GroupBox();
            this.HDLT16 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.HDLT_BCH = new System.Windows.Forms.ComboBox();
            this.HDLT_ACH = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.HDLT_BCV = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.HDLT_ACV = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupdefaults = new System.Windows.Forms.GroupBox();
            this.pump = new System.Windows.Forms.TextBox();
            this.lagerfargsys = new System.Windows.Forms.TextBox();
            this.width = new System.Windows.Forms.TextBox();
            this.RadDep = new System.Windows.Forms.TextBox();
            this.RadHeight = new System.Windows.Forms.TextBox();
            this.R_Height = new System.Windows.Forms.TextBox();
            this.R_Size = new System.Windows.Forms.TextBox();
            this.BAS54 = new System.Windows.Forms.TextBox();
            this.C_Size = new System.Windows.Forms.TextBox();
            this.depth = new System.Windows.Forms.TextBox();
            this.RadWidth = new System.Windows.Forms.TextBox();
            this.SysColC10 = new System.Windows.Forms.TextBox();
            this.BAS56 = new System.Windows.Forms.TextBox();
            this.SysColC7 = new System.Windows.Forms.TextBox();
            this.BAS52 = new System.Windows.Forms.TextBox();
            this.Preset_VVS_Direkt = new System.Windows.Forms.TextBox();
            this.size = new System.Windows.Forms.TextBox();
            this.SysColC6 = new System.Windows.Forms.TextBox();
            this.Brand_Size = new System.Windows.Forms.TextBox();
            this.SysColC9 = new System.Windows.Forms.TextBox();
            this.BAS55 = new System.Windows.Forms.TextBox();
            this.SysColC3 = new System.Windows.Forms.TextBox();
            this.BAS51 = new System.Windows.Forms.TextBox();
            this.SysColC5 = new System.Windows.Forms.TextBox();
            this.SysColC8 = new System.Windows.Forms.TextBox();
            this.SysColC2 = new System.Windows.Forms.TextBox();
            this.SysColC4 = new System.Windows.Forms.TextBox();
            this.SysColC1 = new System.Windows.Forms.TextBox();
            this.ventil = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCallToolBar = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.btncancel = new System.Windows.Forms.Button();
            this.btnhelp = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabvvsdirekt.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.attributes.SuspendLayout();
            this.groupBoxlager.SuspendLayout();
            this.groupBoxSchema.SuspendLayout();
            this.groupscf.SuspendLayout();
            this.grouptext.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.klasstabControl.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.tabPage19.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.tabPage21.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.tabPage23.SuspendLayout();
            this.tabPage24.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBoxLinetype1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupdefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabvvsdirekt
            // 
            this.tabvvsdirekt.Controls.Add(this.tabPage1);
            this.tabvvsdirekt.Controls.Add(this.tabPage5);
            this.tabvvsdirekt.Controls.Add(this.tabPage4);
            this.tabvvsdirekt.Location = new System.Drawing.Point(7, 13);
            this.tabvvsdirekt.Name = "tabvvsdirekt";
            this.tabvvsdirekt.SelectedIndex = 0;
            this.tabvvsdirekt.Size = new System.Drawing.Size(785, 509);
            this.tabvvsdirekt.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.attributes);
            this.tabPage1.Controls.Add(this.groupBoxlager);
            this.tabPage1.Controls.Add(this.groupBoxSchema);
            this.tabPage1.Controls.Add(this.groupscf);
            this.tabPage1.Controls.Add(this.grouptext);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(777, 483);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Grundinställningar";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // attributes
            // 
            this.attributes.Controls.Add(this.vavstang);
            this.attributes.Controls.Add(this.vdialogruta);
            this.attributes.Controls.Add(this.vkommandorad);
            this.attributes.Location = new System.Drawing.Point(6, 335);
            this.attributes.Name = "attributes";
            this.attributes.Size = new System.Drawing.Size(383, 80);
            this.attributes.TabIndex = 18;
            this.attributes.TabStop = false;
            this.attributes.Text = "Attributtext vid symbolinsattning";
            // 
            // vavstang
            // 
            this.vavstang.AutoSize = true;
            this.vavstang.Location = new System.Drawing.Point(13, 23);
            this.vavstang.Name = "vavstang";
            this.vavstang.Size = new System.Drawing.Size(70, 17);
            this.vavstang.TabIndex = 7;
            this.vavstang.Text = "Avstängd";
            this.vavstang.UseVisualStyleBackColor = true;
            // 
            // vdialogruta
            // 
            this.vdialogruta.AutoSize = true;
            this.vdialogruta.Location = new System.Drawing.Point(194, 23);
            this.vdialogruta.Name = "vdialogruta";
            this.vdialogruta.Size = new System.Drawing.Size(73, 17);
            this.vdialogruta.TabIndex = 9;
            this.vdialogruta.Text = "Dialogruta";
            this.vdialogruta.UseVisualStyleBackColor = true;
            // 
            // vkommandorad
            // 
            this.vkommandorad.AutoSize = true;
            this.vkommandorad.Location = new System.Drawing.Point(89, 23);
            this.vkommandorad.Name = "vkommandorad";
            this.vkommandorad.Size = new System.Drawing.Size(93, 17);
            this.vkommandorad.TabIndex = 8;
            this.vkommandorad.Text = "Kommandorad";
            this.vkommandorad.UseVisualStyleBackColor = true;
            // 
            // groupBoxlager
            // 
            this.groupBoxlager.Controls.Add(this.DETCOL);
            this.groupBoxlager.Controls.Add(this.COLDET);
            this.groupBoxlager.Controls.Add(this.label25);
            this.groupBoxlager.Controls.Add(this.label24);
            this.groupBoxlager.Location = new System.Drawing.Point(396, 242);
            this.groupBoxlager.Name = "groupBoxlager";
            this.groupBoxlager.Size = new System.Drawing.Size(363, 92);
            this.groupBoxlager.TabIndex = 15;
            this.groupBoxlager.TabStop = false;
            this.groupBoxlager.Text = "Färg för detaljers lager";
            // 
            // DETCOL
            // 
            this.DETCOL.Location = new System.Drawing.Point(203, 51);
            this.DETCOL.Name = "DETCOL";
            this.DETCOL.Size = new System.Drawing.Size(117, 37);
            this.DETCOL.TabIndex = 18;
            this.DETCOL.Text = "elementHost1";
            this.DETCOL.Child = this.DETCOLWPFChild;
            // 
            // COLDET
            // 
            this.COLDET.Location = new System.Drawing.Point(203, 11);
            this.COLDET.Name = "COLDET";
            this.COLDET.Size = new System.Drawing.Size(117, 37);
            this.COLDET.TabIndex = 17;
            this.COLDET.Text = "elementHost1";
            this.COLDET.Child = this.COLDETWPFChild;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 63);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(164, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Alla detaljers lager - detaljens färg";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(9, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(146, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Alla detaljers lager - Lagerfärg";
            // 
            // groupBoxSchema
            // 
            this.groupBoxSchema.Controls.Add(this.DET80);
            this.groupBoxSchema.Controls.Add(this.HDDuctwid3);
            this.groupBoxSchema.Controls.Add(this.HDDuctwid2);
            this.groupBoxSchema.Controls.Add(this.HDDuctwid1);
            this.groupBoxSchema.Controls.Add(this.DET57);
            this.groupBoxSchema.Controls.Add(this.DET55);
            this.groupBoxSchema.Controls.Add(this.DET50);
            this.groupBoxSchema.Controls.Add(this.label23);
            this.groupBoxSchema.Controls.Add(this.label22);
            this.groupBoxSchema.Controls.Add(this.label21);
            this.groupBoxSchema.Controls.Add(this.label16);
            this.groupBoxSchema.Controls.Add(this.label15);
            this.groupBoxSchema.Controls.Add(this.label14);
            this.groupBoxSchema.Controls.Add(this.label13);
            this.groupBoxSchema.Location = new System.Drawing.Point(396, 7);
            this.groupBoxSchema.Name = "groupBoxSchema";
            this.groupBoxSchema.Size = new System.Drawing.Size(363, 230);
            this.groupBoxSchema.TabIndex = 8;
            this.groupBoxSchema.TabStop = false;
            this.groupBoxSchema.Text = "Schema inställningar";
            // 
            // DET80
            // 
            this.DET80.Location = new System.Drawing.Point(203, 197);
            this.DET80.Name = "DET80";
            this.DET80.Size = new System.Drawing.Size(117, 20);
            this.DET80.TabIndex = 14;
            this.DET80.Tag = "number";
            this.DET80.TextChanged += new System.EventHandler(this.DET80_TextChanged);
            // 
            // HDDuctwid3
            // 
            this.HDDuctwid3.Location = new System.Drawing.Point(203, 170);
            this.HDDuctwid3.Name = "HDDuctwid3";
            this.HDDuctwid3.Size = new System.Drawing.Size(117, 20);
            this.HDDuctwid3.TabIndex = 13;
            this.HDDuctwid3.Tag = "number";
            // 
            // HDDuctwid2
            // 
            this.HDDuctwid2.Location = new System.Drawing.Point(203, 134);
            this.HDDuctwid2.Name = "HDDuctwid2";
            this.HDDuctwid2.Size = new System.Drawing.Size(117, 20);
            this.HDDuctwid2.TabIndex = 12;
            this.HDDuctwid2.Tag = "number";
            // 
            // HDDuctwid1
            // 
            this.HDDuctwid1.Location = new System.Drawing.Point(203, 106);
            this.HDDuctwid1.Name = "HDDuctwid1";
            this.HDDuctwid1.Size = new System.Drawing.Size(117, 20);
            this.HDDuctwid1.TabIndex = 11;
            this.HDDuctwid1.Tag = "number";
            // 
            // DET57
            // 
            this.DET57.Location = new System.Drawing.Point(203, 78);
            this.DET57.Name = "DET57";
            this.DET57.Size = new System.Drawing.Size(117, 20);
            this.DET57.TabIndex = 10;
            this.DET57.Tag = "number";
            // 
            // DET55
            // 
            this.DET55.Location = new System.Drawing.Point(203, 43);
            this.DET55.Name = "DET55";
            this.DET55.Size = new System.Drawing.Size(117, 20);
            this.DET55.TabIndex = 9;
            this.DET55.Tag = "number";
            // 
            // DET50
            // 
            this.DET50.Location = new System.Drawing.Point(203, 19);
            this.DET50.Name = "DET50";
            this.DET50.Size = new System.Drawing.Size(117, 20);
            this.DET50.TabIndex = 8;
            this.DET50.Tag = "number";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 204);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(148, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Insättningskala - Styr && Regler";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 177);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(118, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Linjebredd för linjekanal";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 141);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(152, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Linjebredd för avgreningskanal";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 113);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Linjebredd för huvudkanal";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 85);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(136, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Insättningskala - Ventilation";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 50);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(121, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Insättningskala - Kylning";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Insättningskala - VS";
            // 
            // groupscf
            // 
            this.groupscf.Controls.Add(this.lblSFQuestion);
            this.groupscf.Controls.Add(this.lblLTSQuestion);
            this.groupscf.Controls.Add(this.VSCALEFACTOROLD);
            this.groupscf.Controls.Add(this.VLTSCALEFACTOROLD);
            this.groupscf.Controls.Add(this.VLTSCALEFACTOR);
            this.groupscf.Controls.Add(this.VSCALEFACTOR);
            this.groupscf.Controls.Add(this.label20);
            this.groupscf.Controls.Add(this.label19);
            this.groupscf.Location = new System.Drawing.Point(395, 335);
            this.groupscf.Name = "groupscf";
            this.groupscf.Size = new System.Drawing.Size(364, 80);
            this.groupscf.TabIndex = 17;
            this.groupscf.TabStop = false;
            // 
            // lblSFQuestion
            // 
            this.lblSFQuestion.AutoSize = true;
            this.lblSFQuestion.Location = new System.Drawing.Point(324, 53);
            this.lblSFQuestion.Name = "lblSFQuestion";
            this.lblSFQuestion.Size = new System.Drawing.Size(35, 13);
            this.lblSFQuestion.TabIndex = 21;
            this.lblSFQuestion.Text = "label1";
            this.lblSFQuestion.Visible = false;
            // 
            // lblLTSQuestion
            // 
            this.lblLTSQuestion.AutoSize = true;
            this.lblLTSQuestion.Location = new System.Drawing.Point(324, 23);
            this.lblLTSQuestion.Name = "lblLTSQuestion";
            this.lblLTSQuestion.Size = new System.Drawing.Size(35, 13);
            this.lblLTSQuestion.TabIndex = 22;
            this.lblLTSQuestion.Text = "label1";
            this.lblLTSQuestion.Visible = false;
            // 
            // VSCALEFACTOROLD
            // 
            this.VSCALEFACTOROLD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VSCALEFACTOROLD.FormattingEnabled = true;
            this.VSCALEFACTOROLD.Items.AddRange(new object[] {"0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "2",
            "2.5",
            "3",
            "3.5",
            "4",
            "4.5",
            "5",
            "?"});
            this.VSCALEFACTOROLD.Location = new System.Drawing.Point(204, 49);
            this.VSCALEFACTOROLD.Name = "VSCALEFACTOROLD";
            this.VSCALEFACTOROLD.Size = new System.Drawing.Size(117, 21);
            this.VSCALEFACTOROLD.TabIndex = 19;
            this.VSCALEFACTOROLD.SelectedIndexChanged += new System.EventHandler(this.VSCALEFACTOROLD_SelectedIndexChanged);
            // 
            // VLTSCALEFACTOROLD
            // 
            this.VLTSCALEFACTOROLD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VLTSCALEFACTOROLD.FormattingEnabled = true;
            this.VLTSCALEFACTOROLD.Items.AddRange(new object[] {"1",
            "2",
            "5",
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "75",
            "80",
            "90",
            "100",
            "150",
            "200",
            "250",
            "300",
            "400",
            "500",
            "?"});
            this.VLTSCALEFACTOROLD.Location = new System.Drawing.Point(204, 19);
            this.VLTSCALEFACTOROLD.Name = "VLTSCALEFACTOROLD";
            this.VLTSCALEFACTOROLD.Size = new System.Drawing.Size(117, 21);
            this.VLTSCALEFACTOROLD.TabIndex = 20;
            this.VLTSCALEFACTOROLD.SelectedIndexChanged += new System.EventHandler(this.VLTSCALEFACTOROLD_SelectedIndexChanged);
            // 
            // VLTSCALEFACTOR
            // 
            this.VLTSCALEFACTOR.Location = new System.Drawing.Point(204, 20);
            this.VLTSCALEFACTOR.Name = "VLTSCALEFACTOR";
            this.VLTSCALEFACTOR.Size = new System.Drawing.Size(100, 20);
            this.VLTSCALEFACTOR.TabIndex = 17;
            this.VLTSCALEFACTOR.Tag = "number";
            // 
            // VSCALEFACTOR
            // 
            this.VSCALEFACTOR.Location = new System.Drawing.Point(204, 49);
            this.VSCALEFACTOR.Name = "VSCALEFACTOR";
            this.VSCALEFACTOR.Size = new System.Drawing.Size(100, 20);
            this.VSCALEFACTOR.TabIndex = 18;
            this.VSCALEFACTOR.Tag = "number";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(74, 13);
            this.label20.TabIndex = 3;
            this.label20.Text = "Linjetypskalan";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(112, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "Överordnad skalfaktor";
            // 
            // grouptext
            // 
            this.grouptext.Controls.Add(this.lblTXTQuestion);
            this.grouptext.Controls.Add(this.COLTXTL);
            this.grouptext.Controls.Add(this.COLTXTTL);
            this.grouptext.Controls.Add(this.COLTXT);
            this.grouptext.Controls.Add(this.label10);
            this.grouptext.Controls.Add(this.TEXTMARKERING);
            this.grouptext.Controls.Add(this.label26);
            this.grouptext.Controls.Add(this.TEXTFONT);
            this.grouptext.Controls.Add(this.label11);
            this.grouptext.Controls.Add(this.label9);
            this.grouptext.Controls.Add(this.label18);
            this.grouptext.Controls.Add(this.TEXTHOJD);
            this.grouptext.Controls.Add(this.label17);
            this.grouptext.Location = new System.Drawing.Point(6, 61);
            this.grouptext.Name = "grouptext";
            this.grouptext.Size = new System.Drawing.Size(383, 273);
            this.grouptext.TabIndex = 2;
            this.grouptext.TabStop = false;
            // 
            // lblTXTQuestion
            // 
            this.lblTXTQuestion.AutoSize = true;
            this.lblTXTQuestion.Location = new System.Drawing.Point(342, 20);
            this.lblTXTQuestion.Name = "lblTXTQuestion";
            this.lblTXTQuestion.Size = new System.Drawing.Size(35, 13);
            this.lblTXTQuestion.TabIndex = 19;
            this.lblTXTQuestion.Text = "label1";
            this.lblTXTQuestion.Visible = false;
            // 
            // COLTXTL
            // 
            this.COLTXTL.Location = new System.Drawing.Point(189, 146);
            this.COLTXTL.Name = "COLTXTL";
            this.COLTXTL.Size = new System.Drawing.Size(150, 37);
            this.COLTXTL.TabIndex = 10;
            this.COLTXTL.Text = "elementHost1";
            this.COLTXTL.Child = this.COLTXTLWPFChild;
            // 
            // COLTXTTL
            // 
            this.COLTXTTL.Location = new System.Drawing.Point(189, 70);
            this.COLTXTTL.Name = "COLTXTTL";
            this.COLTXTTL.Size = new System.Drawing.Size(150, 37);
            this.COLTXTTL.TabIndex = 9;
            this.COLTXTTL.Text = "elementHost1";
            this.COLTXTTL.Child = this.COLTXTTLWPFChild;
            // 
            // COLTXT
            // 
            this.COLTXT.Location = new System.Drawing.Point(189, 108);
            this.COLTXT.Name = "COLTXT";
            this.COLTXT.Size = new System.Drawing.Size(150, 37);
            this.COLTXT.TabIndex = 8;
            this.COLTXT.Text = "elementHost1";
            this.COLTXT.ChildChanged += new System.EventHandler<System.Windows.Forms.Integration.ChildChangedEventArgs>(this.COLTXT_ChildChanged);
            this.COLTXT.Child = this.COLTXTWPFChild;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 189);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(143, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "Textmarkering % av text höjd";
            // 
            // TEXTMARKERING
            // 
            this.TEXTMARKERING.Location = new System.Drawing.Point(191, 186);
            this.TEXTMARKERING.Name = "TEXTMARKERING";
            this.TEXTMARKERING.Size = new System.Drawing.Size(147, 20);
            this.TEXTMARKERING.TabIndex = 7;
            this.TEXTMARKERING.Tag = "number";
            this.TEXTMARKERING.TextChanged += new System.EventHandler(this.TEXTMARKERING_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 158);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(120, 13);
            this.label26.TabIndex = 4;
            this.label26.Text = "Färg för hänvisningslinje";
            // 
            // TEXTFONT
            // 
            this.TEXTFONT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TEXTFONT.FormattingEnabled = true;
            this.TEXTFONT.Location = new System.Drawing.Point(190, 45);
            this.TEXTFONT.Name = "TEXTFONT";
            this.TEXTFONT.Size = new System.Drawing.Size(148, 21);
            this.TEXTFONT.TabIndex = 3;
            this.TEXTFONT.SelectedIndexChanged += new System.EventHandler(this.VTEXTSTYLE_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 82);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Text- Lagerfärg";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Textfärg";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Textstil";
            // 
            // TEXTHOJD
            // 
            this.TEXTHOJD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TEXTHOJD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TEXTHOJD.FormattingEnabled = true;
            this.TEXTHOJD.Items.AddRange(new object[] {"Texthöjd 1,8 mm",
            "Texthöjd 2,5 mm",
            "Texthöjd 3,0 mm",
            "Texthöjd 3,5 mm",
            "Texthöjd 5,0 mm",
            "Texthöjd 7,0 mm",
            "Texthöjd 10,0 mm"});
            this.TEXTHOJD.Location = new System.Drawing.Point(190, 16);
            this.TEXTHOJD.Name = "TEXTHOJD";
            this.TEXTHOJD.Size = new System.Drawing.Size(148, 21);
            this.TEXTHOJD.TabIndex = 2;
            this.TEXTHOJD.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TEXTHOJD_DrawItem);
            this.TEXTHOJD.SelectedIndexChanged += new System.EventHandler(this.TEXTHOJD_SelectedIndexChanged);
            this.TEXTHOJD.Enter += new System.EventHandler(this.TEXTHOJD_Enter);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Ange texthöjd";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnISO13567_2);
            this.groupBox1.Controls.Add(this.btnISO13567_1);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 53);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Aktivera lagerstandard";
            // 
            // btnISO13567_2
            // 
            this.btnISO13567_2.Location = new System.Drawing.Point(171, 17);
            this.btnISO13567_2.Name = "btnISO13567_2";
            this.btnISO13567_2.Size = new System.Drawing.Size(112, 23);
            this.btnISO13567_2.TabIndex = 1;
            this.btnISO13567_2.Text = "Iso 13567 No:2";
            this.btnISO13567_2.UseVisualStyleBackColor = true;
            this.btnISO13567_2.Click += new System.EventHandler(this.btnISO13567_2_Click);
            // 
            // btnISO13567_1
            // 
            this.btnISO13567_1.Location = new System.Drawing.Point(52, 17);
            this.btnISO13567_1.Name = "btnISO13567_1";
            this.btnISO13567_1.Size = new System.Drawing.Size(112, 23);
            this.btnISO13567_1.TabIndex = 0;
            this.btnISO13567_1.Text = "Iso 13567 No:1";
            this.btnISO13567_1.UseVisualStyleBackColor = true;
            this.btnISO13567_1.Click += new System.EventHandler(this.btnISO13567_1_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(777, 483);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Kanal och rör systemsinställningar";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnLinjetyper);
            this.groupBox3.Controls.Add(this.btnKNXSystem);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.btnStyrsystem);
            this.groupBox3.Controls.Add(this.btnVentilationSystem);
            this.groupBox3.Controls.Add(this.btnVärmesystem);
            this.groupBox3.Controls.Add(this.btnKylsystem);
            this.groupBox3.Controls.Add(this.btnGastryckluftSystem);
            this.groupBox3.Controls.Add(this.btnSprinklerSystem);
            this.groupBox3.Controls.Add(this.btnAvlopp);
            this.groupBox3.Controls.Add(this.btnTappvattensystem);
            this.groupBox3.Controls.Add(this.klasstabControl);
            this.groupBox3.Controls.Add(this.tabControl1);
            this.groupBox3.Location = new System.Drawing.Point(6, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(770, 480);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // btnLinjetyper
            // 
            this.btnLinjetyper.Location = new System.Drawing.Point(1, 12);
            this.btnLinjetyper.Name = "btnLinjetyper";
            this.btnLinjetyper.Size = new System.Drawing.Size(124, 26);
            this.btnLinjetyper.TabIndex = 0;
            this.btnLinjetyper.Text = "Linje typer";
            this.btnLinjetyper.UseVisualStyleBackColor = true;
            this.btnLinjetyper.Click += new System.EventHandler(this.btnLinjetyper_Click);
            // 
            // btnKNXSystem
            // 
            this.btnKNXSystem.Location = new System.Drawing.Point(1, 273);
            this.btnKNXSystem.Name = "btnKNXSystem";
            this.btnKNXSystem.Size = new System.Drawing.Size(124, 26);
            this.btnKNXSystem.TabIndex = 9;
            this.btnKNXSystem.Text = "KNX";
            this.btnKNXSystem.UseVisualStyleBackColor = true;
            this.btnKNXSystem.Click += new System.EventHandler(this.btnKNXSystem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ritningmedPLine);
            this.groupBox2.Controls.Add(this.ritningmedLine);
            this.groupBox2.Location = new System.Drawing.Point(2, 323);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(128, 74);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rör ritas nu med";
            // 
            // ritningmedPLine
            // 
            this.ritningmedPLine.AutoSize = true;
            this.ritningmedPLine.Location = new System.Drawing.Point(3, 48);
            this.ritningmedPLine.Name = "ritningmedPLine";
            this.ritningmedPLine.Size = new System.Drawing.Size(106, 17);
            this.ritningmedPLine.TabIndex = 11;
            this.ritningmedPLine.TabStop = true;
            this.ritningmedPLine.Text = "ritning med PLine";
            this.ritningmedPLine.UseVisualStyleBackColor = true;
            // 
            // ritningmedLine
            // 
            this.ritningmedLine.AutoSize = true;
            this.ritningmedLine.Location = new System.Drawing.Point(4, 25);
            this.ritningmedLine.Name = "ritningmedLine";
            this.ritningmedLine.Size = new System.Drawing.Size(99, 17);
            this.ritningmedLine.TabIndex = 10;
            this.ritningmedLine.TabStop = true;
            this.ritningmedLine.Text = "ritning med Line";
            this.ritningmedLine.UseVisualStyleBackColor = true;
            // 
            // btnStyrsystem
            // 
            this.btnStyrsystem.Location = new System.Drawing.Point(1, 244);
            this.btnStyrsystem.Name = "btnStyrsystem";
            this.btnStyrsystem.Size = new System.Drawing.Size(124, 26);
            this.btnStyrsystem.TabIndex = 8;
            this.btnStyrsystem.Text = "Styr && Regler";
            this.btnStyrsystem.UseVisualStyleBackColor = true;
            this.btnStyrsystem.Click += new System.EventHandler(this.btnStyrsystem_Click);
            // 
            // btnVentilationSystem
            // 
            this.btnVentilationSystem.Location = new System.Drawing.Point(1, 215);
            this.btnVentilationSystem.Name = "btnVentilationSystem";
            this.btnVentilationSystem.Size = new System.Drawing.Size(124, 26);
            this.btnVentilationSystem.TabIndex = 7;
            this.btnVentilationSystem.Text = "Ventilation";
            this.btnVentilationSystem.UseVisualStyleBackColor = true;
            this.btnVentilationSystem.Click += new System.EventHandler(this.btnVentilationSystem_Click);
            // 
            // btnVärmesystem
            // 
            this.btnVärmesystem.Location = new System.Drawing.Point(1, 186);
            this.btnVärmesystem.Name = "btnVärmesystem";
            this.btnVärmesystem.Size = new System.Drawing.Size(124, 26);
            this.btnVärmesystem.TabIndex = 6;
            this.btnVärmesystem.Text = "Värme";
            this.btnVärmesystem.UseVisualStyleBackColor = true;
            this.btnVärmesystem.Click += new System.EventHandler(this.btnVärmesystem_Click);
            // 
            // btnKylsystem
            // 
            this.btnKylsystem.Location = new System.Drawing.Point(1, 157);
            this.btnKylsystem.Name = "btnKylsystem";
            this.btnKylsystem.Size = new System.Drawing.Size(124, 26);
            this.btnKylsystem.TabIndex = 5;
            this.btnKylsystem.Text = "Kyla";
            this.btnKylsystem.UseVisualStyleBackColor = true;
            this.btnKylsystem.Click += new System.EventHandler(this.btnKylsystem_Click);
            // 
            // btnGastryckluftSystem
            // 
            this.btnGastryckluftSystem.Location = new System.Drawing.Point(1, 128);
            this.btnGastryckluftSystem.Name = "btnGastryckluftSystem";
            this.btnGastryckluftSystem.Size = new System.Drawing.Size(124, 26);
            this.btnGastryckluftSystem.TabIndex = 4;
            this.btnGastryckluftSystem.Text = "Gas/Tryckluft";
            this.btnGastryckluftSystem.UseVisualStyleBackColor = true;
            this.btnGastryckluftSystem.Click += new System.EventHandler(this.btnGastryckluftSystem_Click);
            // 
            // btnSprinklerSystem
            // 
            this.btnSprinklerSystem.Location = new System.Drawing.Point(1, 99);
            this.btnSprinklerSystem.Name = "btnSprinklerSystem";
            this.btnSprinklerSystem.Size = new System.Drawing.Size(124, 26);
            this.btnSprinklerSystem.TabIndex = 3;
            this.btnSprinklerSystem.Text = "Sprinkler";
            this.btnSprinklerSystem.UseVisualStyleBackColor = true;
            this.btnSprinklerSystem.Click += new System.EventHandler(this.btnSprinklerSystem_Click);
            // 
            // btnAvlopp
            // 
            this.btnAvlopp.Location = new System.Drawing.Point(1, 41);
            this.btnAvlopp.Name = "btnAvlopp";
            this.btnAvlopp.Size = new System.Drawing.Size(124, 26);
            this.btnAvlopp.TabIndex = 1;
            this.btnAvlopp.Text = "Avlopp";
            this.btnAvlopp.UseVisualStyleBackColor = true;
            this.btnAvlopp.Click += new System.EventHandler(this.btnAvlopp_Click);
            // 
            // btnTappvattensystem
            // 
            this.btnTappvattensystem.Location = new System.Drawing.Point(1, 70);
            this.btnTappvattensystem.Name = "btnTappvattensystem";
            this.btnTappvattensystem.Size = new System.Drawing.Size(124, 26);
            this.btnTappvattensystem.TabIndex = 2;
            this.btnTappvattensystem.Text = "Tappvatten";
            this.btnTappvattensystem.UseVisualStyleBackColor = true;
            this.btnTappvattensystem.Click += new System.EventHandler(this.btnTappvattensystem_Click);
            // 
            // klasstabControl
            // 
            this.klasstabControl.BackColor = System.Drawing.Color.White;
            this.klasstabControl.Controls.Add(this.tabPage14);
            this.klasstabControl.Controls.Add(this.tabPage15);
            this.klasstabControl.Controls.Add(this.tabPage16);
            this.klasstabControl.Controls.Add(this.tabPage17);
            this.klasstabControl.Controls.Add(this.tabPage18);
            this.klasstabControl.Controls.Add(this.tabPage19);
            this.klasstabControl.Controls.Add(this.tabPage20);
            this.klasstabControl.Controls.Add(this.tabPage21);
            this.klasstabControl.Controls.Add(this.tabPage22);
            this.klasstabControl.Controls.Add(this.tabPage23);
            this.klasstabControl.Controls.Add(this.tabPage24);
            this.klasstabControl.FlatBorderColor = System.Drawing.Color.Black;
            this.klasstabControl.Location = new System.Drawing.Point(131, 12);
            this.klasstabControl.Name = "klasstabControl";
            this.klasstabControl.SelectedIndex = 0;
            this.klasstabControl.SelectedTabColor = System.Drawing.Color.White;
            this.klasstabControl.Size = new System.Drawing.Size(634, 460);
            this.klasstabControl.TabColor = System.Drawing.Color.White;
            this.klasstabControl.TabIndex = 12;
            this.klasstabControl.SelectedIndexChanged += new System.EventHandler(this.klasstabControl_SelectedIndexChanged);
            // 
            // tabPage14
            // 
            this.tabPage14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage14.Controls.Add(this.avlopp1);
            this.tabPage14.Controls.Add(this.värmesystem1);
            this.tabPage14.Controls.Add(this.tappvattensystem1);
            this.tabPage14.Controls.Add(this.kylsystem1);
            this.tabPage14.Controls.Add(this.sprinkler_System1);
            this.tabPage14.Controls.Add(this.styrsystem1);
            this.tabPage14.Controls.Add(this.knx1);
            this.tabPage14.Controls.Add(this.ventilation__System1);
            this.tabPage14.Controls.Add(this.gas_tryckluft_System1);
            this.tabPage14.Location = new System.Drawing.Point(4, 25);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new System.Drawing.Size(626, 431);
            this.tabPage14.TabIndex = 0;
            this.tabPage14.Text = "Lagernamn";
            // 
            // avlopp1
            // 
            this.avlopp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.avlopp1.Location = new System.Drawing.Point(0, 0);
            this.avlopp1.Name = "avlopp1";
            this.avlopp1.Size = new System.Drawing.Size(626, 431);
            this.avlopp1.TabIndex = 0;
            // 
            // värmesystem1
            // 
            this.värmesystem1.AutoSize = true;
            this.värmesystem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.värmesystem1.Location = new System.Drawing.Point(0, 0);
            this.värmesystem1.Name = "värmesystem1";
            this.värmesystem1.Size = new System.Drawing.Size(626, 431);
            this.värmesystem1.TabIndex = 6;
            // 
            // tappvattensystem1
            // 
            this.tappvattensystem1.AutoSize = true;
            this.tappvattensystem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tappvattensystem1.Location = new System.Drawing.Point(0, 0);
            this.tappvattensystem1.Name = "tappvattensystem1";
            this.tappvattensystem1.Size = new System.Drawing.Size(626, 431);
            this.tappvattensystem1.TabIndex = 5;
            // 
            // kylsystem1
            // 
            this.kylsystem1.AutoSize = true;
            this.kylsystem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kylsystem1.Location = new System.Drawing.Point(0, 0);
            this.kylsystem1.Name = "kylsystem1";
            this.kylsystem1.Size = new System.Drawing.Size(626, 431);
            this.kylsystem1.TabIndex = 2;
            // 
            // sprinkler_System1
            // 
            this.sprinkler_System1.AutoSize = true;
            this.sprinkler_System1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sprinkler_System1.Location = new System.Drawing.Point(0, 0);
            this.sprinkler_System1.Name = "sprinkler_System1";
            this.sprinkler_System1.Size = new System.Drawing.Size(626, 431);
            this.sprinkler_System1.TabIndex = 3;
            // 
            // styrsystem1
            // 
            this.styrsystem1.AutoSize = true;
            this.styrsystem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.styrsystem1.Location = new System.Drawing.Point(0, 0);
            this.styrsystem1.Name = "styrsystem1";
            this.styrsystem1.Size = new System.Drawing.Size(626, 431);
            this.styrsystem1.TabIndex = 8;
            // 
            // knx1
            // 
            this.knx1.AutoSize = true;
            this.knx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.knx1.Location = new System.Drawing.Point(0, 0);
            this.knx1.Name = "knx1";
            this.knx1.Size = new System.Drawing.Size(626, 431);
            this.knx1.TabIndex = 9;
            // 
            // ventilation__System1
            // 
            this.ventilation__System1.AutoSize = true;
            this.ventilation__System1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ventilation__System1.Location = new System.Drawing.Point(0, 0);
            this.ventilation__System1.Name = "ventilation__System1";
            this.ventilation__System1.Size = new System.Drawing.Size(626, 431);
            this.ventilation__System1.TabIndex = 7;
            // 
            // gas_tryckluft_System1
            // 
            this.gas_tryckluft_System1.AutoSize = true;
            this.gas_tryckluft_System1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gas_tryckluft_System1.Location = new System.Drawing.Point(0, 0);
            this.gas_tryckluft_System1.Name = "gas_tryckluft_System1";
            this.gas_tryckluft_System1.Size = new System.Drawing.Size(626, 431);
            this.gas_tryckluft_System1.TabIndex = 1;
            // 
            // tabPage15
            // 
            this.tabPage15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage15.Controls.Add(this.systemSettings1);
            this.tabPage15.Location = new System.Drawing.Point(4, 25);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Size = new System.Drawing.Size(626, 431);
            this.tabPage15.TabIndex = 1;
            this.tabPage15.Text = "1";
            // 
            // systemSettings1
            // 
            this.systemSettings1.AutoSize = true;
            this.systemSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemSettings1.Location = new System.Drawing.Point(0, 0);
            this.systemSettings1.Name = "systemSettings1";
            this.systemSettings1.Size = new System.Drawing.Size(626, 431);
            this.systemSettings1.TabIndex = 0;
            // 
            // tabPage16
            // 
            this.tabPage16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage16.Controls.Add(this.systemSettings2);
            this.tabPage16.Location = new System.Drawing.Point(4, 25);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Size = new System.Drawing.Size(626, 431);
            this.tabPage16.TabIndex = 2;
            this.tabPage16.Text = "2";
            // 
            // systemSettings2
            // 
            this.systemSettings2.AutoSize = true;
            this.systemSettings2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemSettings2.Location = new System.Drawing.Point(0, 0);
            this.systemSettings2.Name = "systemSettings2";
            this.systemSettings2.Size = new System.Drawing.Size(626, 431);
            this.systemSettings2.TabIndex = 1;
            // 
            // tabPage17
            // 
            this.tabPage17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage17.Controls.Add(this.systemSettings3);
            this.tabPage17.Location = new System.Drawing.Point(4, 25);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Size = new System.Drawing.Size(626, 431);
            this.tabPage17.TabIndex = 3;
            this.tabPage17.Text = "3";
            // 
            // systemSettings3
            // 
            this.systemSettings3.AutoSize = true;
            this.systemSettings3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemSettings3.Location = new System.Drawing.Point(0, 0);
            this.systemSettings3.Name = "systemSettings3";
            this.systemSettings3.Size = new System.Drawing.Size(626, 431);
            this.systemSettings3.TabIndex = 1;
            // 
            // tabPage18
            // 
            this.tabPage18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage18.Controls.Add(this.systemSettings4);
            this.tabPage18.Location = new System.Drawing.Point(4, 25);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Size = new System.Drawing.Size(626, 431);
            this.tabPage18.TabIndex = 4;
            this.tabPage18.Text = "4";
            // 
            // systemSettings4
            // 
            this.systemSettings4.AutoSize = true;
            this.systemSettings4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemSettings4.Location = new System.Drawing.Point(0, 0);
            this.systemSettings4.Name = "systemSettings4";
            this.systemSettings4.Size = new System.Drawing.Size(626, 431);
            this.systemSettings4.TabIndex = 1;
            // 
            // tabPage19
            // 
            this.tabPage19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage19.Controls.Add(this.systemSettings5);
            this.tabPage19.Location = new System.Drawing.Point(4, 25);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Size = new System.Drawing.Size(626, 431);
            this.tabPage19.TabIndex = 5;
            this.tabPage19.Text = "5";
            // 
            // systemSettings5
            // 
            this.systemSettings5.AutoSize = true;
            this.systemSettings5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemSettings5.Location = new System.Drawing.Point(0, 0);
            this.systemSettings5.Name = "systemSettings5";
            this.systemSettings5.Size = new System.Drawing.Size(626, 431);
            this.systemSettings5.TabIndex = 1;
            // 
            // tabPage20
            // 
            this.tabPage20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage20.Controls.Add(this.systemSettings6);
            this.tabPage20.Location = new System.Drawing.Point(4, 25);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Size = new System.Drawing.Size(626, 431);
            this.tabPage20.TabIndex = 6;
            this.tabPage20.Text = "6";
            // 
            // systemSettings6
            // 
            this.systemSettings6.AutoSize = true;
            this.systemSettings6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemSettings6.Location = new System.Drawing.Point(0, 0);
            this.systemSettings6.Name = "systemSettings6";
            this.systemSettings6.Size = new System.Drawing.Size(626, 431);
            this.systemSettings6.TabIndex = 1;
            // 
            // tabPage21
            // 
            this.tabPage21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage21.Controls.Add(this.systemSettings7);
            this.tabPage21.Location = new System.Drawing.Point(4, 25);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Size = new System.Drawing.Size(626, 431);
            this.tabPage21.TabIndex = 7;
            this.tabPage21.Text = "7";
            // 
            // systemSettings7
            // 
            this.systemSettings7.AutoSize = true;
            this.systemSettings7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemSettings7.Location = new System.Drawing.Point(0, 0);
            this.systemSettings7.Name = "systemSettings7";
            this.systemSettings7.Size = new System.Drawing.Size(626, 431);
            this.systemSettings7.TabIndex = 1;
            // 
            // tabPage22
            // 
            this.tabPage22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage22.Controls.Add(this.systemSettings8);
            this.tabPage22.Location = new System.Drawing.Point(4, 25);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Size = new System.Drawing.Size(626, 431);
            this.tabPage22.TabIndex = 8;
            this.tabPage22.Text = "8";
            // 
            // systemSettings8
            // 
            this.systemSettings8.AutoSize = true;
            this.systemSettings8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemSettings8.Location = new System.Drawing.Point(0, 0);
            this.systemSettings8.Name = "systemSettings8";
            this.systemSettings8.Size = new System.Drawing.Size(626, 431);
            this.systemSettings8.TabIndex = 2;
            // 
            // tabPage23
            // 
            this.tabPage23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage23.Controls.Add(this.systemSettings9);
            this.tabPage23.Location = new System.Drawing.Point(4, 25);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Size = new System.Drawing.Size(626, 431);
            this.tabPage23.TabIndex = 9;
            this.tabPage23.Text = "9";
            // 
            // systemSettings9
            // 
            this.systemSettings9.AutoSize = true;
            this.systemSettings9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemSettings9.Location = new System.Drawing.Point(0, 0);
            this.systemSettings9.Name = "systemSettings9";
            this.systemSettings9.Size = new System.Drawing.Size(626, 431);
            this.systemSettings9.TabIndex = 3;
            // 
            // tabPage24
            // 
            this.tabPage24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage24.Controls.Add(this.systemSettings10);
            this.tabPage24.Location = new System.Drawing.Point(4, 25);
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.Size = new System.Drawing.Size(626, 431);
            this.tabPage24.TabIndex = 10;
            this.tabPage24.Text = "10";
            // 
            // systemSettings10
            // 
            this.systemSettings10.AutoSize = true;
            this.systemSettings10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemSettings10.Location = new System.Drawing.Point(0, 0);
            this.systemSettings10.Name = "systemSettings10";
            this.systemSettings10.Size = new System.Drawing.Size(626, 431);
            this.systemSettings10.TabIndex = 4;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(131, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(634, 443);
            this.tabControl1.TabIndex = 12;
            this.tabControl1.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBoxLinetype1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(626, 417);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Linjetyper";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBoxLinetype1
            // 
            this.groupBoxLinetype1.Controls.Add(this.HDLT16);
            this.groupBoxLinetype1.Controls.Add(this.label12);
            this.groupBoxLinetype1.Controls.Add(this.HDLT_BCH);
            this.groupBoxLinetype1.Controls.Add(this.HDLT_ACH);
            this.groupBoxLinetype1.Controls.Add(this.label28);
            this.groupBoxLinetype1.Controls.Add(this.label30);
            this.groupBoxLinetype1.Controls.Add(this.HDLT_BCV);
            this.groupBoxLinetype1.Controls.Add(this.label31);
            this.groupBoxLinetype1.Controls.Add(this.HDLT_ACV);
            this.groupBoxLinetype1.Controls.Add(this.label33);
            this.groupBoxLinetype1.Location = new System.Drawing.Point(6, 7);
            this.groupBoxLinetype1.Name = "groupBoxLinetype1";
            this.groupBoxLinetype1.Size = new System.Drawing.Size(430, 231);
            this.groupBoxLinetype1.TabIndex = 0;
            this.groupBoxLinetype1.TabStop = false;
            this.groupBoxLinetype1.Text = "Linjetyp´s inställning";
            // 
            // HDLT16
            // 
            this.HDLT16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HDLT16.Location = new System.Drawing.Point(305, 128);
            this.HDLT16.Name = "HDLT16";
            this.HDLT16.Size = new System.Drawing.Size(103, 21);
            this.HDLT16.TabIndex = 5;
            this.HDLT16.Tag = "linetype";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 128);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(109, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "Centrumlinje ___ -- __";
            // 
            // HDLT_BCH
            // 
            this.HDLT_BCH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HDLT_BCH.Location = new System.Drawing.Point(305, 20);
            this.HDLT_BCH.Name = "HDLT_BCH";
            this.HDLT_BCH.Size = new System.Drawing.Size(103, 21);
            this.HDLT_BCH.TabIndex = 1;
            this.HDLT_BCH.Tag = "linetype";
            // 
            // HDLT_ACH
            // 
            this.HDLT_ACH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HDLT_ACH.Location = new System.Drawing.Point(305, 101);
            this.HDLT_ACH.Name = "HDLT_ACH";
            this.HDLT_ACH.Size = new System.Drawing.Size(103, 21);
            this.HDLT_ACH.TabIndex = 4;
            this.HDLT_ACH.Tag = "linetype";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(7, 105);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(226, 13);
            this.label28.TabIndex = 12;
            this.label28.Text = "Streck dubbelprickad/Ovan snitt dold __ - - __";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(7, 81);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(212, 13);
            this.label30.TabIndex = 12;
            this.label30.Text = "Streckprickad/Ovan snitt synlig __ - __ - __";
            // 
            // HDLT_BCV
            // 
            this.HDLT_BCV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HDLT_BCV.Location = new System.Drawing.Point(305, 47);
            this.HDLT_BCV.Name = "HDLT_BCV";
            this.HDLT_BCV.Size = new System.Drawing.Size(103, 21);
            this.HDLT_BCV.TabIndex = 2;
            this.HDLT_BCV.Tag = "linetype";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(7, 54);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(180, 13);
            this.label31.TabIndex = 12;
            this.label31.Text = "Heldragen/Bortom sniitt synlig _____";
            // 
            // HDLT_ACV
            // 
            this.HDLT_ACV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HDLT_ACV.Location = new System.Drawing.Point(305, 74);
            this.HDLT_ACV.Name = "HDLT_ACV";
            this.HDLT_ACV.Size = new System.Drawing.Size(103, 21);
            this.HDLT_ACV.TabIndex = 3;
            this.HDLT_ACV.Tag = "linetype";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(7, 26);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(149, 13);
            this.label33.TabIndex = 12;
            this.label33.Text = "Streckad/Bortom snitt  _ _ _ _";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupdefaults);
            this.tabPage4.Controls.Add(this.richTextBox1);
            this.tabPage4.Controls.Add(this.pictureBox1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(777, 483);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Om IxdeRo VVS";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupdefaults
            // 
            this.groupdefaults.Controls.Add(this.pump);
            this.groupdefaults.Controls.Add(this.lagerfargsys);
            this.groupdefaults.Controls.Add(this.width);
            this.groupdefaults.Controls.Add(this.RadDep);
            this.groupdefaults.Controls.Add(this.RadHeight);
            this.groupdefaults.Controls.Add(this.R_Height);
            this.groupdefaults.Controls.Add(this.R_Size);
            this.groupdefaults.Controls.Add(this.BAS54);
            this.groupdefaults.Controls.Add(this.C_Size);
            this.groupdefaults.Controls.Add(this.depth);
            this.groupdefaults.Controls.Add(this.RadWidth);
            this.groupdefaults.Controls.Add(this.SysColC10);
            this.groupdefaults.Controls.Add(this.BAS56);
            this.groupdefaults.Controls.Add(this.SysColC7);
            this.groupdefaults.Controls.Add(this.BAS52);
            this.groupdefaults.Controls.Add(this.Preset_VVS_Direkt);
            this.groupdefaults.Controls.Add(this.size);
            this.groupdefaults.Controls.Add(this.SysColC6);
            this.groupdefaults.Controls.Add(this.Brand_Size);
            this.groupdefaults.Controls.Add(this.SysColC9);
            this.groupdefaults.Controls.Add(this.BAS55);
            this.groupdefaults.Controls.Add(this.SysColC3);
            this.groupdefaults.Controls.Add(this.BAS51);
            this.groupdefaults.Controls.Add(this.SysColC5);
            this.groupdefaults.Controls.Add(this.SysColC8);
            this.groupdefaults.Controls.Add(this.SysColC2);
            this.groupdefaults.Controls.Add(this.SysColC4);
            this.groupdefaults.Controls.Add(this.SysColC1);
            this.groupdefaults.Controls.Add(this.ventil);
            this.groupdefaults.Location = new System.Drawing.Point(233, 34);
            this.groupdefaults.Name = "groupdefaults";
            this.groupdefaults.Size = new System.Drawing.Size(491, 246);
            this.groupdefaults.TabIndex = 4;
            this.groupdefaults.TabStop = false;
            this.groupdefaults.Visible = false;
            // 
            // pump
            // 
            this.pump.Location = new System.Drawing.Point(112, 201);
            this.pump.Name = "pump";
            this.pump.Size = new System.Drawing.Size(100, 20);
            this.pump.TabIndex = 1;
            // 
            // lagerfargsys
            // 
            this.lagerfargsys.Location = new System.Drawing.Point(324, 175);
            this.lagerfargsys.Name = "lagerfargsys";
            this.lagerfargsys.Size = new System.Drawing.Size(100, 20);
            this.lagerfargsys.TabIndex = 0;
            // 
            // width
            // 
            this.width.Location = new System.Drawing.Point(218, 175);
            this.width.Name = "width";
            this.width.Size = new System.Drawing.Size(100, 20);
            this.width.TabIndex = 0;
            // 
            // RadDep
            // 
            this.RadDep.Location = new System.Drawing.Point(324, 149);
            this.RadDep.Name = "RadDep";
            this.RadDep.Size = new System.Drawing.Size(100, 20);
            this.RadDep.TabIndex = 0;
            // 
            // RadHeight
            // 
            this.RadHeight.Location = new System.Drawing.Point(218, 149);
            this.RadHeight.Name = "RadHeight";
            this.RadHeight.Size = new System.Drawing.Size(100, 20);
            this.RadHeight.TabIndex = 0;
            // 
            // R_Height
            // 
            this.R_Height.Location = new System.Drawing.Point(324, 123);
            this.R_Height.Name = "R_Height";
            this.R_Height.Size = new System.Drawing.Size(100, 20);
            this.R_Height.TabIndex = 0;
            // 
            // R_Size
            // 
            this.R_Size.Location = new System.Drawing.Point(218, 123);
            this.R_Size.Name = "R_Size";
            this.R_Size.Size = new System.Drawing.Size(100, 20);
            this.R_Size.TabIndex = 0;
            // 
            // BAS54
            // 
            this.BAS54.Location = new System.Drawing.Point(324, 97);
            this.BAS54.Name = "BAS54";
            this.BAS54.Size = new System.Drawing.Size(100, 20);
            this.BAS54.TabIndex = 0;
            // 
            // C_Size
            // 
            this.C_Size.Location = new System.Drawing.Point(218, 97);
            this.C_Size.Name = "C_Size";
            this.C_Size.Size = new System.Drawing.Size(100, 20);
            this.C_Size.TabIndex = 0;
            // 
            // depth
            // 
            this.depth.Location = new System.Drawing.Point(112, 175);
            this.depth.Name = "depth";
            this.depth.Size = new System.Drawing.Size(100, 20);
            this.depth.TabIndex = 0;
            // 
            // RadWidth
            // 
            this.RadWidth.Location = new System.Drawing.Point(112, 149);
            this.RadWidth.Name = "RadWidth";
            this.RadWidth.Size = new System.Drawing.Size(100, 20);
            this.RadWidth.TabIndex = 0;
            // 
            // SysColC10
            // 
            this.SysColC10.Location = new System.Drawing.Point(218, 71);
            this.SysColC10.Name = "SysColC10";
            this.SysColC10.Size = new System.Drawing.Size(100, 20);
            this.SysColC10.TabIndex = 0;
            // 
            // BAS56
            // 
            this.BAS56.Location = new System.Drawing.Point(112, 123);
            this.BAS56.Name = "BAS56";
            this.BAS56.Size = new System.Drawing.Size(100, 20);
            this.BAS56.TabIndex = 0;
            // 
            // SysColC7
            // 
            this.SysColC7.Location = new System.Drawing.Point(324, 45);
            this.SysColC7.Name = "SysColC7";
            this.SysColC7.Size = new System.Drawing.Size(100, 20);
            this.SysColC7.TabIndex = 0;
            // 
            // BAS52
            // 
            this.BAS52.Location = new System.Drawing.Point(112, 97);
            this.BAS52.Name = "BAS52";
            this.BAS52.Size = new System.Drawing.Size(100, 20);
            this.BAS52.TabIndex = 0;
            // 
            // Preset_VVS_Direkt
            // 
            this.Preset_VVS_Direkt.Location = new System.Drawing.Point(6, 201);
            this.Preset_VVS_Direkt.Name = "Preset_VVS_Direkt";
            this.Preset_VVS_Direkt.Size = new System.Drawing.Size(100, 20);
            this.Preset_VVS_Direkt.TabIndex = 0;
            // 
            // size
            // 
            this.size.Location = new System.Drawing.Point(6, 175);
            this.size.Name = "size";
            this.size.Size = new System.Drawing.Size(100, 20);
            this.size.TabIndex = 0;
            // 
            // SysColC6
            // 
            this.SysColC6.Location = new System.Drawing.Point(218, 45);
            this.SysColC6.Name = "SysColC6";
            this.SysColC6.Size = new System.Drawing.Size(100, 20);
            this.SysColC6.TabIndex = 0;
            // 
            // Brand_Size
            // 
            this.Brand_Size.Location = new System.Drawing.Point(6, 149);
            this.Brand_Size.Name = "Brand_Size";
            this.Brand_Size.Size = new System.Drawing.Size(100, 20);
            this.Brand_Size.TabIndex = 0;
            // 
            // SysColC9
            // 
            this.SysColC9.Location = new System.Drawing.Point(112, 71);
            this.SysColC9.Name = "SysColC9";
            this.SysColC9.Size = new System.Drawing.Size(100, 20);
            this.SysColC9.TabIndex = 0;
            // 
            // BAS55
            // 
            this.BAS55.Location = new System.Drawing.Point(6, 123);
            this.BAS55.Name = "BAS55";
            this.BAS55.Size = new System.Drawing.Size(100, 20);
            this.BAS55.TabIndex = 0;
            // 
            // SysColC3
            // 
            this.SysColC3.Location = new System.Drawing.Point(324, 19);
            this.SysColC3.Name = "SysColC3";
            this.SysColC3.Size = new System.Drawing.Size(100, 20);
            this.SysColC3.TabIndex = 0;
            // 
            // BAS51
            // 
            this.BAS51.Location = new System.Drawing.Point(6, 97);
            this.BAS51.Name = "BAS51";
            this.BAS51.Size = new System.Drawing.Size(100, 20);
            this.BAS51.TabIndex = 0;
            // 
            // SysColC5
            // 
            this.SysColC5.Location = new System.Drawing.Point(112, 45);
            this.SysColC5.Name = "SysColC5";
            this.SysColC5.Size = new System.Drawing.Size(100, 20);
            this.SysColC5.TabIndex = 0;
            // 
            // SysColC8
            // 
            this.SysColC8.Location = new System.Drawing.Point(6, 71);
            this.SysColC8.Name = "SysColC8";
            this.SysColC8.Size = new System.Drawing.Size(100, 20);
            this.SysColC8.TabIndex = 0;
            // 
            // SysColC2
            // 
            this.SysColC2.Location = new System.Drawing.Point(218, 19);
            this.SysColC2.Name = "SysColC2";
            this.SysColC2.Size = new System.Drawing.Size(100, 20);
            this.SysColC2.TabIndex = 0;
            // 
            // SysColC4
            // 
            this.SysColC4.Location = new System.Drawing.Point(6, 45);
            this.SysColC4.Name = "SysColC4";
            this.SysColC4.Size = new System.Drawing.Size(100, 20);
            this.SysColC4.TabIndex = 0;
            // 
            // SysColC1
            // 
            this.SysColC1.Location = new System.Drawing.Point(112, 19);
            this.SysColC1.Name = "SysColC1";
            this.SysColC1.Size = new System.Drawing.Size(100, 20);
            this.SysColC1.TabIndex = 0;
            // 
            // ventil
            // 
            this.ventil.Location = new System.Drawing.Point(6, 19);
            this.ventil.Name = "ventil";
            this.ventil.Size = new System.Drawing.Size(100, 20);
            this.ventil.TabIndex = 0;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(14, 18);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(728, 359);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "IxdeRo VVS\n\nFör AutoCAD 2013.\n\nSkapad 2018-01-01.\n\nGalvaTra AB Copyright" +
    "(C) 1999.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::VVSdirektUI.Properties.Resources.VVS1;
            this.pictureBox1.Location = new System.Drawing.Point(14, 382);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(220, 43);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // btnCallToolBar
            // 
            this.btnCallToolBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCallToolBar.Location = new System.Drawing.Point(6, 526);
            this.btnCallToolBar.Name = "btnCallToolBar";
            this.btnCallToolBar.Size = new System.Drawing.Size(182, 23);
            this.btnCallToolBar.TabIndex = 19;
            this.btnCallToolBar.Text = "Ta fram huvudverktygslådan";
            this.btnCallToolBar.UseVisualStyleBackColor = true;
            this.btnCallToolBar.Click += new System.EventHandler(this.btnCallToolBar_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(325, 526);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(117, 23);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Spara inställning";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Location = new System.Drawing.Point(445, 526);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(175, 23);
            this.btnReset.TabIndex = 22;
            this.btnReset.Text = "Återställa IxdeRo VVS";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnok.Location = new System.Drawing.Point(623, 526);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(42, 23);
            this.btnok.TabIndex = 23;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btncancel
            // 
            this.btncancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btncancel.Location = new System.Drawing.Point(668, 526);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(62, 23);
            this.btncancel.TabIndex = 24;
            this.btncancel.Text = "Avbryt";
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // btnhelp
            // 
            this.btnhelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnhelp.Location = new System.Drawing.Point(733, 526);
            this.btnhelp.Name = "btnhelp";
            this.btnhelp.Size = new System.Drawing.Size(56, 23);
            this.btnhelp.TabIndex = 25;
            this.btnhelp.Text = "Hjälp";
            this.btnhelp.UseVisualStyleBackColor = true;
            this.btnhelp.Click += new System.EventHandler(this.btnhelp_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(191, 526);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(131, 23);
            this.btnImport.TabIndex = 20;
            this.btnImport.Text = "Hämta inställning";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(799, 563);
            this.Controls.Add(this.btnCallToolBar);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.btnhelp);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.tabvvsdirekt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IxdeRo VVS - Standard";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tabvvsdirekt.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.attributes.ResumeLayout(false);
            this.attributes.PerformLayout();
            this.groupBoxlager.ResumeLayout(false);
            this.groupBoxlager.PerformLayout();
            this.groupBoxSchema.ResumeLayout(false);
            this.groupBoxSchema.PerformLayout();
            this.groupscf.ResumeLayout(false);
            this.groupscf.PerformLayout();
            this.grouptext.ResumeLayout(false);
            this.grouptext.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.klasstabControl.ResumeLayout(false);
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.tabPage18.ResumeLayout(false);
            this.tabPage18.PerformLayout();
            this.tabPage19.ResumeLayout(false);
            this.tabPage19.PerformLayout();
            this.tabPage20.ResumeLayout(false);
            this.tabPage20.PerformLayout();
            this.tabPage21.ResumeLayout(false);
            this.tabPage21.PerformLayout();
            this.tabPage22.ResumeLayout(false);
            this.tabPage22.PerformLayout();
            this.tabPage23.ResumeLayout(false);
            this.tabPage23.PerformLayout();
            this.tabPage24.ResumeLayout(false);
            this.tabPage24.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBoxLinetype1.ResumeLayout(false);
            this.groupBoxLinetype1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupdefaults.ResumeLayout(false);
            this.groupdefaults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
