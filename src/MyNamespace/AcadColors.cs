/*
 * The colour list of a colour picker: ByLayer, ByBlock, the seven standard CAD colours and, last,
 * the entry that lets the user pick another colour index. An entry's Name is the value stored in
 * the settings ("ByLayer", "ByBlock", "1" .. "255"); its ColorString is "Color " + Name. Colours
 * added later go in before the last entry, so the pick entry stays at the end.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;

namespace MyNamespace
{
    public class AcadColor
    {
        /// <summary>The stored value: "ByLayer", "ByBlock" or a colour index such as "1".</summary>
        public string Name { get; set; }
        /// <summary>The text shown in the list.</summary>
        public string Text { get; set; }
        /// <summary>The swatch drawn beside the text.</summary>
        public Brush Brush { get; set; }
        /// <summary>True for the last entry, which asks for another colour index.</summary>
        public bool IsPicker { get; set; }
        public string ColorString { get { return "Color " + Name; } }

        public AcadColor() { }

        public AcadColor(string name)
        {
            Name = name;
            int i;
            if (int.TryParse(name, out i) && i >= 1 && i <= 255)
            {
                Text = i <= 7 ? i + " " + StandardNames[i] : "Färg " + i;
                Brush = new SolidColorBrush(AciToColor(i));
            }
            else
            {
                Text = name;
                Brush = new SolidColorBrush(Colors.Transparent);
            }
            Brush.Freeze();
        }

        public static AcadColor Picker()
        {
            var b = new SolidColorBrush(Colors.Transparent); b.Freeze();
            return new AcadColor { Name = "Välj färg...", Text = "Välj färg...", Brush = b, IsPicker = true };
        }

        static readonly string[] StandardNames = { "", "Röd", "Gul", "Grön", "Cyan", "Blå", "Magenta", "Vit" };

        /// <summary>An approximate screen colour for a CAD colour index 1-255.</summary>
        public static Color AciToColor(int i)
        {
            switch (i)
            {
                case 1: return Color.FromRgb(255, 0, 0);
                case 2: return Color.FromRgb(255, 255, 0);
                case 3: return Color.FromRgb(0, 255, 0);
                case 4: return Color.FromRgb(0, 255, 255);
                case 5: return Color.FromRgb(0, 0, 255);
                case 6: return Color.FromRgb(255, 0, 255);
                case 7: return Color.FromRgb(255, 255, 255);
                case 8: return Color.FromRgb(128, 128, 128);
                case 9: return Color.FromRgb(192, 192, 192);
            }
            if (i >= 250)
            {
                byte grey = (byte)(51 + (i - 250) * 41);
                return Color.FromRgb(grey, grey, grey);
            }
            // 10-249: 24 hues 15 degrees apart, ten shades each; odd shades are paler.
            double h = ((i - 10) / 10) * 15.0;
            int k = i % 10;
            double v = new[] { 1.0, 0.65, 0.5, 0.3, 0.15 }[k / 2];
            double s = k % 2 == 0 ? 1.0 : 0.5;
            double c = v * s, x = c * (1 - Math.Abs((h / 60.0) % 2 - 1)), m = v - c;
            double r = 0, g = 0, b = 0;
            if (h < 60) { r = c; g = x; }
            else if (h < 120) { r = x; g = c; }
            else if (h < 180) { g = c; b = x; }
            else if (h < 240) { g = x; b = c; }
            else if (h < 300) { r = x; b = c; }
            else { r = c; b = x; }
            return Color.FromRgb((byte)((r + m) * 255), (byte)((g + m) * 255), (byte)((b + m) * 255));
        }
    }

    public class AcadColors : ObservableCollection<AcadColor>
    {
        public AcadColors()
        {
            Add(new AcadColor("ByLayer"));
            Add(new AcadColor("ByBlock"));
            for (int i = 1; i <= 7; i++) Add(new AcadColor(i.ToString()));
            Add(AcadColor.Picker());
        }

        /// <summary>True when an entry has this name; "Color " in front and case are ignored.</summary>
        public bool Contains(string name)
        {
            return Find(name) != null;
        }

        /// <summary>The entry with this name ("1" or "Color 1"), or null.</summary>
        public AcadColor Find(string name)
        {
            var n = Strip(name);
            return this.FirstOrDefault(c => string.Equals(c.Name, n, StringComparison.OrdinalIgnoreCase));
        }

        public static string Strip(string name)
        {
            var n = (name ?? string.Empty).Trim();
            if (n.StartsWith("Color ", StringComparison.OrdinalIgnoreCase)) n = n.Substring(6).Trim();
            return n;
        }
    }
}
