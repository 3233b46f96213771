/*
 * Values shared across the add-in: where it lives, which CAD program loaded it, the message-box
 * caption, the controls found by key, the current system class words, and number parsing that
 * takes either a dot or a comma as the decimal mark. VVSDirectUI.GblVal derives from it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace iutility
{
    public class GblVal
    {
        /// <summary>Folder of the add-in and its data files.</summary>
        public static string AppPath = Path.GetDirectoryName(typeof(GblVal).Assembly.Location);
        /// <summary>The CAD program that loaded the add-in: "acad", "icad", "zwcad" or "bcad".</summary>
        public static string ParentModuleName = string.Empty;
        public static string productname = "IxdeRo VVS";
        /// <summary>Every control mapped by DataConverter or frmMain, under its setting key.</summary>
        public static Dictionary<string, Control> ControlsCollection = new Dictionary<string, Control>();
        /// <summary>System class ("Avlopp 51") whose sub-tab values are being saved.</summary>
        public static string pklass = string.Empty;
        /// <summary>System class whose sub-tab values are being loaded.</summary>
        public static string cklass = string.Empty;

        /// <summary>Invariant number; a comma counts as the decimal mark. Throws on other text.</summary>
        public static double ConvertToDouble(string value)
        {
            return double.Parse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>Like ConvertToDouble, but text that is no number gives 0.</summary>
        public static double ConvertToDoubleQ(string value)
        {
            double d;
            if (value != null && double.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d;
            return 0;
        }
    }
}
