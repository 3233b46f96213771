/*
 * Builds the layer-name panels that have no designer code of their own (Avlopp, Tappvattensystem,
 * Gas_tryckluft_System, Kylsystem, KNX): one group box, the panel's only child, titled with the
 * system and holding a column of labels with a text box beside each. Every text box is named after
 * its setting key (LAGER<code><nn>) and carries the tag "layer", with tab indexes from 0 at the top.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VVSDirectUI
{
    internal static class LayerNamePanel
    {
        /// <summary>
        /// Fills panel with the group box; each row of rows is { text box name, label text }, and
        /// "- Lagernamn" is added to the label text.
        /// </summary>
        public static void Build(UserControl panel, string groupName, string title, string[,] rows)
        {
            var group = new GroupBox();
            group.SuspendLayout();
            panel.SuspendLayout();
            int top = 16;
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                group.Controls.Add(new TextBox
                {
                    Location = new Point(266, top),
                    Name = rows[i, 0],
                    Size = new Size(100, 20),
                    TabIndex = i,
                    Tag = "layer",
                });
                group.Controls.Add(new Label
                {
                    AutoSize = true,
                    Location = new Point(6, top + 3),
                    Name = "label" + rows[i, 0],
                    Text = rows[i, 1] + "- Lagernamn",
                });
                top += 26;
            }
            group.Location = new Point(3, 3);
            group.Name = groupName;
            group.Size = new Size(379, top + 8);
            group.TabIndex = 0;
            group.TabStop = false;
            group.Text = title;

            panel.AutoScaleDimensions = new SizeF(6F, 13F);
            panel.AutoScaleMode = AutoScaleMode.Font;
            panel.AutoSize = true;
            panel.Controls.Add(group);
            panel.Size = new Size(403, top + 32);
            group.ResumeLayout(false);
            group.PerformLayout();
            panel.ResumeLayout(false);
        }
    }
}
