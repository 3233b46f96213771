/*
 * Shown after an export: asks whether the exported settings are to be activated now.
 * Ja closes with DialogResult.Yes, Nej with DialogResult.No.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VVSDirectUI
{
    public class Systeminstallningen : Form
    {
        public Systeminstallningen()
        {
            var lblQuestion = new Label { AutoSize = true, Location = new Point(12, 15), Name = "lblQuestion", Text = "Vill du aktivera de exporterade inställningarna nu?" };
            var btnYes = new Button { DialogResult = DialogResult.Yes, Location = new Point(124, 46), Name = "btnYes", Size = new Size(75, 23), TabIndex = 0, Text = "Ja" };
            var btnNo = new Button { DialogResult = DialogResult.No, Location = new Point(205, 46), Name = "btnNo", Size = new Size(75, 23), TabIndex = 1, Text = "Nej" };
            Controls.AddRange(new Control[] { lblQuestion, btnYes, btnNo });
            AcceptButton = btnYes;
            CancelButton = btnNo;
            ClientSize = new Size(294, 81);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Systeminstallningen";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Systeminställningar";
        }
    }
}
