using System.ComponentModel;
using System.Windows.Forms;
using iutility;

namespace VVSDirectUI
{
    public class Styrsystem : UserControl
    {
        private GroupBox groupBox17;

        private TextBox LAGER8083;

        private TextBox LAGER8081;

        private TextBox LAGER8051;

        private Label label100;

        private Label label101;

        private Label label102;

        private IContainer components = null;

        public Styrsystem()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.LAGER8083 = new System.Windows.Forms.TextBox();
            this.LAGER8081 = new System.Windows.Forms.TextBox();
            this.LAGER8051 = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.groupBox17.SuspendLayout();
            this.SuspendLayout();

            this.groupBox17.Controls.Add(this.LAGER8083);
            this.groupBox17.Controls.Add(this.LAGER8081);
            this.groupBox17.Controls.Add(this.LAGER8051);
            this.groupBox17.Controls.Add(this.label100);
            this.groupBox17.Controls.Add(this.label101);
            this.groupBox17.Controls.Add(this.label102);
            this.groupBox17.Location = new System.Drawing.Point(3, 3);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(398, 98);
            this.groupBox17.TabIndex = 3;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Styr && Regler";

            this.LAGER8083.Location = new System.Drawing.Point(279, 66);
            this.LAGER8083.Name = "LAGER8083";
            this.LAGER8083.Size = new System.Drawing.Size(100, 20);
            this.LAGER8083.TabIndex = 2;
            this.LAGER8083.Tag = "layer";

            this.LAGER8081.Location = new System.Drawing.Point(279, 41);
            this.LAGER8081.Name = "LAGER8081";
            this.LAGER8081.Size = new System.Drawing.Size(100, 20);
            this.LAGER8081.TabIndex = 1;
            this.LAGER8081.Tag = "layer";

            this.LAGER8051.Location = new System.Drawing.Point(279, 16);
            this.LAGER8051.Name = "LAGER8051";
            this.LAGER8051.Size = new System.Drawing.Size(100, 20);
            this.LAGER8051.TabIndex = 0;
            this.LAGER8051.Tag = "layer";

            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(6, 69);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(125, 13);
            this.label100.TabIndex = 0;
            this.label100.Text = "Styrdon (U3)- Lagernamn";

            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(6, 41);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(186, 13);
            this.label101.TabIndex = 0;
            this.label101.Text = "Styrfunktionsenheter (U1)- Lagernamn";

            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(6, 20);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(132, 13);
            this.label102.TabIndex = 0;
            this.label102.Text = "Signalbus (J4)- Lagernamn";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            base.Controls.Add(this.groupBox17);
            base.Name = "Styrsystem";
            base.Size = new System.Drawing.Size(404, 111);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
