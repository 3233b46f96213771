/*
 * Asks for one custom number (a line-type scale or a scale factor) when "?" is picked in a scale
 * list. The caller names the value in lblLTSCALE; txtLTSCALE starts with the current value.
 * OK closes with DialogResult.OK, Avbryt with DialogResult.Cancel; the caller checks the number.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VVSDirectUI
{
    public class frmNewDialog : Form
    {
        public Label lblLTSCALE;
        public TextBox txtLTSCALE;

        public frmNewDialog(string value)
        {
            lblLTSCALE = new Label { AutoSize = true, Location = new Point(12, 15), Name = "lblLTSCALE", Text = "Värde" };
            txtLTSCALE = new TextBox { Location = new Point(160, 12), Name = "txtLTSCALE", Size = new Size(110, 20), TabIndex = 0, Text = value };
            var btnOK = new Button { DialogResult = DialogResult.OK, Location = new Point(114, 46), Name = "btnOK", Size = new Size(75, 23), TabIndex = 1, Text = "OK" };
            var btnCancel = new Button { DialogResult = DialogResult.Cancel, Location = new Point(195, 46), Name = "btnCancel", Size = new Size(75, 23), TabIndex = 2, Text = "Avbryt" };
            Controls.AddRange(new Control[] { lblLTSCALE, txtLTSCALE, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 81);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNewDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ange värde";
        }
    }
}
