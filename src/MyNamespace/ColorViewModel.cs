/*
 * The view model behind one colour picker (MyWPFUserControl.ColorDataContext). ColorString is the
 * chosen colour as "Color <value>" ("Color 1", "Color ByLayer"); every change of it is reported to
 * delColorChanged with the picker's Id, which frmMain uses to write the value into its settings.
 */
using System;
using System.ComponentModel;

namespace MyNamespace
{
    public class ColorViewModel : INotifyPropertyChanged
    {
        private string colorString = "Color ByLayer";

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The settings key of the picker, passed to delColorChanged.</summary>
        public string Id { get; set; }

        /// <summary>Called with Id and the new ColorString whenever the colour changes.</summary>
        public Action<string, string> delColorChanged { get; set; }

        public AcadColors MyAcadColors { get; } = new AcadColors();

        public string ColorString
        {
            get { return colorString; }
            set
            {
                if (value == null || value == colorString) return;
                colorString = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ColorString)));
                delColorChanged?.Invoke(Id, colorString);
            }
        }

        /// <summary>
        /// The ColorString for a stored value ("1", "ByLayer", also "Color 1"). A value not in the
        /// list is added before the last entry first.
        /// </summary>
        public string GetAcadColor(string value)
        {
            var name = AcadColors.Strip(value);
            if (name.Length == 0) return ColorString;
            var c = MyAcadColors.Find(name);
            if (c == null)
            {
                c = new AcadColor(name);
                MyAcadColors.Insert(Math.Max(0, MyAcadColors.Count - 1), c);
            }
            return c.ColorString;
        }
    }
}
