/*
 * The settings panel of one numbered sub-tab of a building system. Its only child (Controls[0]) is
 * the group box groupBoxbrand, which holds ten labelled inputs in a column: the system name, the
 * layer, line and centre-line colours, the layer and line line types, the line width, the cable
 * line type and the detail colours. frmMain sets the title and the label texts for the active
 * system, fills the line-type lists, shows or hides the optional rows and restacks them from
 * LayLT down. The input Names are the setting stems; DataConverter adds the system code and the
 * tab number to them ("SysName" + "51" + "3").
 */
using System.Drawing;
using System.Windows.Forms;

namespace VVSDirectUI
{
    public class SystemSettings : UserControl
    {
        public GroupBox groupBoxbrand;

        public Label lblname15;
        public Label lblLayCol;
        public Label lblSysCol;
        public Label lblSysColC;
        public Label lblLayLT;
        public Label lblSysLT;
        public Label lblSysLTW;
        public Label lblSysLTR;
        public Label lblLayDetD;
        public Label lblLayColD;

        public TextBox SysName;
        public TextBox LayCol;
        public TextBox SysCol;
        public TextBox SysColC;
        public ComboBox LayLT;
        public ComboBox SysLT;
        public TextBox SysLTW;
        public ComboBox SysLTR;
        public TextBox LayDetD;
        public TextBox LayColD;

        /// <summary>The row a control is placed on; the next row starts 6 pixels below it.</summary>
        private int rowTop = 20;

        public SystemSettings()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            groupBoxbrand = new GroupBox();
            groupBoxbrand.SuspendLayout();
            SuspendLayout();

            SysName = AddRow(new TextBox(), "SysName", "name", out lblname15, "lblname15", "Namn");
            LayCol = AddRow(new TextBox(), "LayCol", null, out lblLayCol, "lblLayCol", "Lagerfärg");
            SysCol = AddRow(new TextBox(), "SysCol", null, out lblSysCol, "lblSysCol", "Linjefärg");
            SysColC = AddRow(new TextBox(), "SysColC", null, out lblSysColC, "lblSysColC", "Linjefärg Centrumlinje");
            LayLT = AddRow(new ComboBox(), "LayLT", "linetype", out lblLayLT, "lblLayLT", "Lagerets linjetyp");
            SysLT = AddRow(new ComboBox(), "SysLT", "linetype", out lblSysLT, "lblSysLT", "Linjens linjetyp");
            SysLTW = AddRow(new TextBox(), "SysLTW", "number", out lblSysLTW, "lblSysLTW", "Linjens bredd");
            SysLTR = AddRow(new ComboBox(), "SysLTR", "linetype", out lblSysLTR, "lblSysLTR", "Kabelrörlinjens linjetyp");
            LayDetD = AddRow(new TextBox(), "LayDetD", null, out lblLayDetD, "lblLayDetD", "Färg på detaljer");
            LayColD = AddRow(new TextBox(), "LayColD", null, out lblLayColD, "lblLayColD", "Lagerfärg på detaljer");

            groupBoxbrand.Location = new Point(3, 3);
            groupBoxbrand.Name = "groupBoxbrand";
            groupBoxbrand.Size = new Size(560, rowTop + 10);
            groupBoxbrand.TabIndex = 0;
            groupBoxbrand.TabStop = false;
            groupBoxbrand.Text = "System";

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBoxbrand);
            Name = "SystemSettings";
            Size = new Size(570, rowTop + 20);
            groupBoxbrand.ResumeLayout(false);
            groupBoxbrand.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Puts a label at the left and the input at the right of the next row, both in
        /// groupBoxbrand, and moves the row 6 pixels below the input.
        /// </summary>
        private T AddRow<T>(T input, string name, string tag, out Label label, string labelName, string labelText) where T : Control
        {
            label = new Label
            {
                AutoSize = true,
                Location = new Point(6, rowTop + 3),
                Name = labelName,
                Text = labelText,
            };
            input.Location = new Point(300, rowTop);
            input.Name = name;
            input.Size = new Size(150, 20);
            input.TabIndex = groupBoxbrand.Controls.Count / 2;
            input.Tag = tag;
            groupBoxbrand.Controls.Add(label);
            groupBoxbrand.Controls.Add(input);
            rowTop = input.Bottom + 6;
            return input;
        }
    }
}
