/*
 * Stand-in for the Dotnetrix.Controls tab-control library: TabControlEX, a tab control that draws
 * its own tabs in three colours (FlatBorderColor for the tab outlines, SelectedTabColor behind the
 * selected tab, TabColor behind the others), and TabPageEX, its tab page. Only the members the
 * add-in uses are here.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dotnetrix.Controls
{
    public class TabControlEX : TabControl
    {
        private Color flatBorderColor = SystemColors.ControlDark;
        private Color selectedTabColor = SystemColors.Window;
        private Color tabColor = SystemColors.Control;

        public TabControlEX()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public Color FlatBorderColor
        {
            get { return flatBorderColor; }
            set { flatBorderColor = value; Invalidate(); }
        }

        public Color SelectedTabColor
        {
            get { return selectedTabColor; }
            set { selectedTabColor = value; Invalidate(); }
        }

        public Color TabColor
        {
            get { return tabColor; }
            set { tabColor = value; Invalidate(); }
        }

        /// <summary>Fills the tab in its colour, outlines it and centres its text.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= TabCount) return;
            Rectangle r = GetTabRect(e.Index);
            bool selected = e.Index == SelectedIndex;
            using (var back = new SolidBrush(selected ? selectedTabColor : tabColor))
                e.Graphics.FillRectangle(back, r);
            using (var border = new Pen(flatBorderColor))
                e.Graphics.DrawRectangle(border, r.X, r.Y, r.Width - 1, r.Height - 1);
            TabPage page = TabPages[e.Index];
            TextRenderer.DrawText(e.Graphics, page.Text, Font, r,
                page.Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }

    public class TabPageEX : TabPage
    {
    }
}
