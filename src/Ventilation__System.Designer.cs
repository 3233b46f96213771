namespace VVSDirectUI
{
    partial class Ventilation__System
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.LAGER5783 = new System.Windows.Forms.TextBox();
            this.LAGER5782 = new System.Windows.Forms.TextBox();
            this.LAGER5781 = new System.Windows.Forms.TextBox();
            this.LAGER5743 = new System.Windows.Forms.TextBox();
            this.LAGER5742 = new System.Windows.Forms.TextBox();
            this.LAGER5741 = new System.Windows.Forms.TextBox();
            this.LAGER5740 = new System.Windows.Forms.TextBox();
            this.LAGER5725 = new System.Windows.Forms.TextBox();
            this.LAGER5724 = new System.Windows.Forms.TextBox();
            this.LAGER5723 = new System.Windows.Forms.TextBox();
            this.LAGER5722 = new System.Windows.Forms.TextBox();
            this.LAGER5721 = new System.Windows.Forms.TextBox();
            this.LAGER5700_V = new System.Windows.Forms.TextBox();
            this.LAGER5720 = new System.Windows.Forms.TextBox();
            this.LAGER5790 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.LAGER5703 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.groupBox16.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.LAGER5783);
            this.groupBox16.Controls.Add(this.LAGER5782);
            this.groupBox16.Controls.Add(this.LAGER5781);
            this.groupBox16.Controls.Add(this.LAGER5743);
            this.groupBox16.Controls.Add(this.LAGER5742);
            this.groupBox16.Controls.Add(this.LAGER5741);
            this.groupBox16.Controls.Add(this.LAGER5740);
            this.groupBox16.Controls.Add(this.LAGER5725);
            this.groupBox16.Controls.Add(this.LAGER5724);
            this.groupBox16.Controls.Add(this.LAGER5723);
            this.groupBox16.Controls.Add(this.LAGER5722);
            this.groupBox16.Controls.Add(this.LAGER5721);
            this.groupBox16.Controls.Add(this.LAGER5700_V);
            this.groupBox16.Controls.Add(this.LAGER5720);
            this.groupBox16.Controls.Add(this.LAGER5790);
            this.groupBox16.Controls.Add(this.label72);
            this.groupBox16.Controls.Add(this.LAGER5703);
            this.groupBox16.Controls.Add(this.label73);
            this.groupBox16.Controls.Add(this.label74);
            this.groupBox16.Controls.Add(this.label85);
            this.groupBox16.Controls.Add(this.label86);
            this.groupBox16.Controls.Add(this.label87);
            this.groupBox16.Controls.Add(this.label88);
            this.groupBox16.Controls.Add(this.label89);
            this.groupBox16.Controls.Add(this.label90);
            this.groupBox16.Controls.Add(this.label91);
            this.groupBox16.Controls.Add(this.label92);
            this.groupBox16.Controls.Add(this.label97);
            this.groupBox16.Controls.Add(this.label93);
            this.groupBox16.Controls.Add(this.label96);
            this.groupBox16.Controls.Add(this.label94);
            this.groupBox16.Controls.Add(this.label95);
            this.groupBox16.Location = new System.Drawing.Point(3, 3);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(608, 428);
            this.groupBox16.TabIndex = 4;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Ventilation";
            // 
            // LAGER5783
            // 
            this.LAGER5783.Location = new System.Drawing.Point(306, 341);
            this.LAGER5783.Name = "LAGER5783";
            this.LAGER5783.Size = new System.Drawing.Size(100, 20);
            this.LAGER5783.TabIndex = 13;
            this.LAGER5783.Tag = "layer";
            // 
            // LAGER5782
            // 
            this.LAGER5782.Location = new System.Drawing.Point(306, 318);
            this.LAGER5782.Name = "LAGER5782";
            this.LAGER5782.Size = new System.Drawing.Size(100, 20);
            this.LAGER5782.TabIndex = 12;
            this.LAGER5782.Tag = "layer";
            // 
            // LAGER5781
            // 
            this.LAGER5781.Location = new System.Drawing.Point(306, 293);
            this.LAGER5781.Name = "LAGER5781";
            this.LAGER5781.Size = new System.Drawing.Size(100, 20);
            this.LAGER5781.TabIndex = 11;
            this.LAGER5781.Tag = "layer";
            // 
            // LAGER5743
            // 
            this.LAGER5743.Location = new System.Drawing.Point(306, 268);
            this.LAGER5743.Name = "LAGER5743";
            this.LAGER5743.Size = new System.Drawing.Size(100, 20);
            this.LAGER5743.TabIndex = 10;
            this.LAGER5743.Tag = "layer";
            // 
            // LAGER5742
            // 
            this.LAGER5742.Location = new System.Drawing.Point(306, 244);
            this.LAGER5742.Name = "LAGER5742";
            this.LAGER5742.Size = new System.Drawing.Size(100, 20);
            this.LAGER5742.TabIndex = 9;
            this.LAGER5742.Tag = "layer";
            // 
            // LAGER5741
            // 
            this.LAGER5741.Location = new System.Drawing.Point(306, 221);
            this.LAGER5741.Name = "LAGER5741";
            this.LAGER5741.Size = new System.Drawing.Size(100, 20);
            this.LAGER5741.TabIndex = 8;
            this.LAGER5741.Tag = "layer";
            // 
            // LAGER5740
            // 
            this.LAGER5740.Location = new System.Drawing.Point(306, 195);
            this.LAGER5740.Name = "LAGER5740";
            this.LAGER5740.Size = new System.Drawing.Size(100, 20);
            this.LAGER5740.TabIndex = 7;
            this.LAGER5740.Tag = "layer";
            // 
            // LAGER5725
            // 
            this.LAGER5725.Location = new System.Drawing.Point(306, 168);
            this.LAGER5725.Name = "LAGER5725";
            this.LAGER5725.Size = new System.Drawing.Size(100, 20);
            this.LAGER5725.TabIndex = 6;
            this.LAGER5725.Tag = "layer";
            // 
            // LAGER5724
            // 
            this.LAGER5724.Location = new System.Drawing.Point(306, 141);
            this.LAGER5724.Name = "LAGER5724";
            this.LAGER5724.Size = new System.Drawing.Size(100, 20);
            this.LAGER5724.TabIndex = 5;
            this.LAGER5724.Tag = "layer";
            // 
            // LAGER5723
            // 
            this.LAGER5723.Location = new System.Drawing.Point(306, 115);
            this.LAGER5723.Name = "LAGER5723";
            this.LAGER5723.Size = new System.Drawing.Size(100, 20);
            this.LAGER5723.TabIndex = 4;
            this.LAGER5723.Tag = "layer";
            // 
            // LAGER5722
            // 
            this.LAGER5722.Location = new System.Drawing.Point(306, 89);
            this.LAGER5722.Name = "LAGER5722";
            this.LAGER5722.Size = new System.Drawing.Size(100, 20);
            this.LAGER5722.TabIndex = 3;
            this.LAGER5722.Tag = "layer";
            // 
            // LAGER5721
            // 
            this.LAGER5721.Location = new System.Drawing.Point(306, 64);
            this.LAGER5721.Name = "LAGER5721";
            this.LAGER5721.Size = new System.Drawing.Size(100, 20);
            this.LAGER5721.TabIndex = 2;
            this.LAGER5721.Tag = "layer";
            // 
            // LAGER5700_V
            // 
            this.LAGER5700_V.Location = new System.Drawing.Point(306, 391);
            this.LAGER5700_V.Name = "LAGER5700_V";
            this.LAGER5700_V.Size = new System.Drawing.Size(100, 20);
            this.LAGER5700_V.TabIndex = 15;
            this.LAGER5700_V.Tag = "layer";
            // 
            // LAGER5720
            // 
            this.LAGER5720.Location = new System.Drawing.Point(306, 41);
            this.LAGER5720.Name = "LAGER5720";
            this.LAGER5720.Size = new System.Drawing.Size(100, 20);
            this.LAGER5720.TabIndex = 1;
            this.LAGER5720.Tag = "layer";
            // 
            // LAGER5790
            // 
            this.LAGER5790.Location = new System.Drawing.Point(306, 366);
            this.LAGER5790.Name = "LAGER5790";
            this.LAGER5790.Size = new System.Drawing.Size(100, 20);
            this.LAGER5790.TabIndex = 14;
            this.LAGER5790.Tag = "layer";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(7, 344);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(113, 13);
            this.label72.TabIndex = 0;
            this.label72.Text = "Huvar (I2)- Lagernamn";
            // 
            // LAGER5703
            // 
            this.LAGER5703.Location = new System.Drawing.Point(306, 16);
            this.LAGER5703.Name = "LAGER5703";
            this.LAGER5703.Size = new System.Drawing.Size(100, 20);
            this.LAGER5703.TabIndex = 0;
            this.LAGER5703.Tag = "layer";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(7, 321);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(111, 13);
            this.label73.TabIndex = 0;
            this.label73.Text = "Galler (I2)- Lagernamn";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(7, 296);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(120, 13);
            this.label74.TabIndex = 0;
            this.label74.Text = "Luftdon (I2)- Lagernamn";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(6, 271);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(113, 13);
            this.label85.TabIndex = 0;
            this.label85.Text = "Spjäll (T1)- Lagernamn";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(6, 247);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(149, 13);
            this.label86.TabIndex = 0;
            this.label86.Text = "Ljuddämpare (T1)- Lagernamn";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(6, 224);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(138, 13);
            this.label87.TabIndex = 0;
            this.label87.Text = "Kanaldelar (T1)- Lagernamn";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(6, 198);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(192, 13);
            this.label88.TabIndex = 0;
            this.label88.Text = "Kanalisation luftbehandling- Lagernamn";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(6, 171);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(120, 13);
            this.label89.TabIndex = 0;
            this.label89.Text = "Fläktar (T6)- Lagernamn";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(6, 144);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(169, 13);
            this.label90.TabIndex = 0;
            this.label90.Text = "Luftvärmeväxlare (T5)- Lagernamn";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(6, 118);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(139, 13);
            this.label91.TabIndex = 0;
            this.label91.Text = "Luftfuktare (T4)- Lagernamn";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(6, 92);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(136, 13);
            this.label92.TabIndex = 0;
            this.label92.Text = "Luftrenare (T3)- Lagernamn";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(7, 395);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(87, 13);
            this.label97.TabIndex = 0;
            this.label97.Text = "Text- Lagernamn";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(6, 65);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(211, 13);
            this.label93.TabIndex = 0;
            this.label93.Text = "Sammansatta anordningar (T0)- Lagernamn";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(7, 370);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(134, 13);
            this.label96.TabIndex = 0;
            this.label96.Text = "Övriga detaljer- Lagernamn";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(6, 47);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(218, 13);
            this.label94.TabIndex = 0;
            this.label94.Text = "Centralutrustning Luftbehandling- Lagernamn";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(6, 20);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(186, 13);
            this.label95.TabIndex = 0;
            this.label95.Text = "Styrfunktionsenheter (U2)- Lagernamn";
            // 
            // Ventilation__System
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox16);
            this.Name = "Ventilation__System";
            this.Size = new System.Drawing.Size(614, 438);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.TextBox LAGER5783;
        private System.Windows.Forms.TextBox LAGER5782;
        private System.Windows.Forms.TextBox LAGER5781;
        private System.Windows.Forms.TextBox LAGER5743;
        private System.Windows.Forms.TextBox LAGER5742;
        private System.Windows.Forms.TextBox LAGER5741;
        private System.Windows.Forms.TextBox LAGER5740;
        private System.Windows.Forms.TextBox LAGER5725;
        private System.Windows.Forms.TextBox LAGER5724;
        private System.Windows.Forms.TextBox LAGER5723;
        private System.Windows.Forms.TextBox LAGER5722;
        private System.Windows.Forms.TextBox LAGER5721;
        private System.Windows.Forms.TextBox LAGER5700_V;
        private System.Windows.Forms.TextBox LAGER5720;
        private System.Windows.Forms.TextBox LAGER5790;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox LAGER5703;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
    }
}
