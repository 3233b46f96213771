/*
 * Edits the text-height list behind "Redigera / Tabort". BTEXTHOJD lists the heights from
 * DLLWraper (the standard ones, then the custom ones); picking one puts its value in txtLTSCALE.
 * Lägg till closes with DialogResult.OK (the caller adds txtLTSCALE as a new height), Uppdatera
 * with DialogResult.Retry (the caller gives the chosen height the value in txtLTSCALE), Ta bort
 * removes the chosen height through DLLWraper.RemoveTextHeight and closes with DialogResult.Abort,
 * and Avbryt closes with DialogResult.Cancel. Only custom heights can be updated or removed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using iutility;

namespace VVSDirectUI
{
    public class frmNewDialogHt : Form
    {
        public ComboBox BTEXTHOJD;
        public TextBox txtLTSCALE;
        private Button btnUpdate;
        private Button btnRemove;

        public frmNewDialogHt()
        {
            var lblHeight = new Label { AutoSize = true, Location = new Point(12, 15), Name = "lblTEXTHOJD", Text = "Texthöjd" };
            BTEXTHOJD = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 12), Name = "BTEXTHOJD", Size = new Size(190, 21), TabIndex = 0 };
            var lblLTSCALE = new Label { AutoSize = true, Location = new Point(12, 42), Name = "lblLTSCALE", Text = "Höjd (mm)" };
            txtLTSCALE = new TextBox { Location = new Point(120, 39), Name = "txtLTSCALE", Size = new Size(190, 20), TabIndex = 1 };
            var btnAdd = new Button { DialogResult = DialogResult.OK, Location = new Point(12, 74), Name = "btnAdd", Size = new Size(70, 23), TabIndex = 2, Text = "Lägg till" };
            btnUpdate = new Button { DialogResult = DialogResult.Retry, Location = new Point(88, 74), Name = "btnUpdate", Size = new Size(70, 23), TabIndex = 3, Text = "Uppdatera" };
            btnRemove = new Button { Location = new Point(164, 74), Name = "btnRemove", Size = new Size(70, 23), TabIndex = 4, Text = "Ta bort" };
            var btnCancel = new Button { DialogResult = DialogResult.Cancel, Location = new Point(240, 74), Name = "btnCancel", Size = new Size(70, 23), TabIndex = 5, Text = "Avbryt" };
            Controls.AddRange(new Control[] { lblHeight, BTEXTHOJD, lblLTSCALE, txtLTSCALE, btnAdd, btnUpdate, btnRemove, btnCancel });
            CancelButton = btnCancel;
            ClientSize = new Size(322, 109);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNewDialogHt";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Redigera / Ta bort texthöjd";

            BTEXTHOJD.DisplayMember = "DisplayMember";
            BTEXTHOJD.SelectedIndexChanged += BTEXTHOJD_SelectedIndexChanged;
            btnRemove.Click += btnRemove_Click;
            DLLWraper.GetTexHeightList();
            BTEXTHOJD.Items.AddRange(DLLWraper.currentHeightList.ToArray());
            if (BTEXTHOJD.Items.Count > 0) BTEXTHOJD.SelectedIndex = 0;
            BTEXTHOJD_SelectedIndexChanged(null, EventArgs.Empty);
        }

        private void BTEXTHOJD_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = BTEXTHOJD.SelectedItem as HeightItem;
            if (item != null) txtLTSCALE.Text = item.ValueMember;
            btnUpdate.Enabled = item != null && item.IsCustom;
            btnRemove.Enabled = item != null && item.IsCustom;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            var item = BTEXTHOJD.SelectedItem as HeightItem;
            if (item == null || !item.IsCustom) return;
            DLLWraper.RemoveTextHeight(item.DisplayMember);
            DialogResult = DialogResult.Abort;
        }
    }
}
