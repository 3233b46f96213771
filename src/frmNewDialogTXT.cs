/*
 * Asks for a new custom text height when "?" is picked in the text-height list: the display name
 * the list shows (txtDisplayName) and the height (txtLTSCALE), which the caller names through
 * lblLTSCALE. OK closes with DialogResult.OK, Avbryt with DialogResult.Cancel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VVSDirectUI
{
    public class frmNewDialogTXT : Form
    {
        public Label lblLTSCALE;
        public TextBox txtLTSCALE;
        public TextBox txtDisplayName;

        public frmNewDialogTXT()
        {
            var lblDisplayName = new Label { AutoSize = true, Location = new Point(12, 15), Name = "lblDisplayName", Text = "Visningsnamn" };
            txtDisplayName = new TextBox { Location = new Point(160, 12), Name = "txtDisplayName", Size = new Size(110, 20), TabIndex = 0 };
            lblLTSCALE = new Label { AutoSize = true, Location = new Point(12, 41), Name = "lblLTSCALE", Text = "Värde" };
            txtLTSCALE = new TextBox { Location = new Point(160, 38), Name = "txtLTSCALE", Size = new Size(110, 20), TabIndex = 1 };
            var btnOK = new Button { DialogResult = DialogResult.OK, Location = new Point(114, 72), Name = "btnOK", Size = new Size(75, 23), TabIndex = 2, Text = "OK" };
            var btnCancel = new Button { DialogResult = DialogResult.Cancel, Location = new Point(195, 72), Name = "btnCancel", Size = new Size(75, 23), TabIndex = 3, Text = "Avbryt" };
            Controls.AddRange(new Control[] { lblDisplayName, txtDisplayName, lblLTSCALE, txtLTSCALE, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 107);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNewDialogTXT";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ny texthöjd";
        }
    }
}
