/*
 * The add-in's door to the CAD program. The aced/ads calls are AutoCAD's, the sds calls those of
 * IntelliCAD, ZWCAD and BricsCAD; here all of them reach the one stand-in host (CadHost.Host).
 * Getters append the host's text to the StringBuilder, nothing when the host has no such variable.
 * It also keeps the text-height list: seven standard heights, then the user's own, which live in
 * one host environment variable so that they last across runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using CadHost;

namespace iutility
{
    public static class DLLWraper
    {
        private const string ToolbarCommand = "-TOOLBAR VVSD2.VVSD SHOW ";
        // Environment variable holding the custom heights: "display=value;display=value", each part escaped.
        private const string HeightsEnv = "VVSCUSTOMTEXTHEIGHTS";
        private static readonly string[,] standardHeights =
        {
            { "Texthöjd 1,8 mm", "1.8" }, { "Texthöjd 2,5 mm", "2.5" }, { "Texthöjd 3,0 mm", "3" }, { "Texthöjd 3,5 mm", "3.5" },
            { "Texthöjd 5,0 mm", "5" }, { "Texthöjd 7,0 mm", "7" }, { "Texthöjd 10,0 mm", "10" }
        };

        /// <summary>The list the last GetTexHeightList built: standard heights, then custom ones.</summary>
        public static List<HeightItem> currentHeightList = new List<HeightItem>();

        #region AutoCAD
        public static void InvokeacedGetEnv(string name, StringBuilder sb) { sb.Append(Host.GetEnv(name)); }
        public static void InvokeacedSetEnv(string name, string value) { Host.SetEnv(name, value); }
        public static void InvokeacedGetVar(string name, StringBuilder sb) { sb.Append(Host.GetVar(name)); }
        public static void InvokeacedSetVar(string name, double value) { Host.SetVar(name, value); }
        public static void InvokeacedPostCommand(string command) { Host.PostCommand(command); }
        /// <summary>Makes the style current when varName is TEXTSTYLE; false when the drawing lacks it.</summary>
        public static bool Invokeads_SetTextStyle(string varName, StringBuilder style) { return SetTextStyle(varName, style); }
        #endregion

        #region IntelliCAD, ZWCAD, BricsCAD
        public static void Invokesds_getenv(string name, StringBuilder sb) { sb.Append(Host.GetEnv(name)); }
        public static void Invokesds_setenv(string name, string value) { Host.SetEnv(name, value); }
        public static void Invokesds_GetVar(string name, StringBuilder sb) { sb.Append(Host.GetVar(name)); }
        public static void Invokesds_SetVar(string name, double value) { Host.SetVar(name, value); }
        public static bool Invokesds_SetTextStyle(string varName, StringBuilder style) { return SetTextStyle(varName, style); }
        public static void InvokesdsPostCommand2(string command) { Host.PostCommand(command); }
        /// <summary>Posts the command that shows the add-in's toolbar.</summary>
        public static void InvokesdsPostCommand() { Host.PostCommand(ToolbarCommand); }
        #endregion

        private static bool SetTextStyle(string varName, StringBuilder style)
        {
            if (!string.Equals(varName, "TEXTSTYLE", StringComparison.OrdinalIgnoreCase) || style == null) return false;
            return Host.SetTextStyle(style.ToString());
        }

        /// <summary>The drawing's text style names.</summary>
        public static List<string> GetTextStyleList() { return new List<string>(Host.TextStyles); }

        /// <summary>The drawing's line type names, ByLayer and ByBlock included.</summary>
        public static List<string> GetLineTypeList() { return new List<string>(Host.LineTypes); }

        #region Text heights
        /// <summary>Display -> value of every height; also rebuilds currentHeightList.</summary>
        public static DataMap GetTexHeightList()
        {
            var list = new List<HeightItem>();
            for (int i = 0; i < standardHeights.GetLength(0); i++)
                list.Add(new HeightItem { DisplayMember = standardHeights[i, 0], ValueMember = standardHeights[i, 1] });
            list.AddRange(ReadCustom());
            currentHeightList = list;
            var dm = new DataMap();
            foreach (HeightItem h in list) dm[h.DisplayMember] = h.ValueMember;
            return dm;
        }

        /// <summary>Adds a custom height; an existing custom one of that display gets the value. Standard names are kept as they are.</summary>
        public static void AddTextHeight(string display, string value)
        {
            if (string.IsNullOrEmpty(display) || IsStandard(display)) return;
            List<HeightItem> custom = ReadCustom();
            HeightItem h = Find(custom, display);
            if (h == null) custom.Add(new HeightItem { DisplayMember = display, ValueMember = value, IsCustom = true });
            else h.ValueMember = value;
            WriteCustom(custom);
        }

        /// <summary>
        /// Gives the custom height of that display (any case) the new value. A display in the
        /// dialog's own form, "Texthöjd 4,0 mm", follows the value ("Texthöjd 4,5 mm").
        /// </summary>
        public static void UpdateTextHeight(string display, string value)
        {
            List<HeightItem> custom = ReadCustom();
            HeightItem h = Find(custom, display);
            if (h == null) return;
            Match m = Regex.Match(h.DisplayMember, @"^Texthöjd ([0-9]+(,[0-9]+)?) mm$", RegexOptions.IgnoreCase);
            if (m.Success && GblVal.ConvertToDoubleQ(m.Groups[1].Value) == GblVal.ConvertToDoubleQ(h.ValueMember))
                h.DisplayMember = "Texthöjd " + (value ?? string.Empty).Replace(".", ",") + " mm";
            h.ValueMember = value;
            WriteCustom(custom);
        }

        /// <summary>Drops the custom height of that display (any case); standard heights stay.</summary>
        public static void RemoveTextHeight(string display)
        {
            List<HeightItem> custom = ReadCustom();
            if (custom.RemoveAll(v => string.Equals(v.DisplayMember, display, StringComparison.OrdinalIgnoreCase)) > 0)
                WriteCustom(custom);
        }

        private static bool IsStandard(string display)
        {
            for (int i = 0; i < standardHeights.GetLength(0); i++)
                if (string.Equals(standardHeights[i, 0], display, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }

        private static HeightItem Find(List<HeightItem> items, string display)
        {
            return items.FirstOrDefault(v => string.Equals(v.DisplayMember, display, StringComparison.OrdinalIgnoreCase));
        }

        private static List<HeightItem> ReadCustom()
        {
            var list = new List<HeightItem>();
            string stored = Host.GetEnv(HeightsEnv);
            if (string.IsNullOrEmpty(stored)) return list;
            foreach (string pair in stored.Split(';'))
            {
                string[] p = pair.Split('=');
                if (p.Length != 2) continue;
                list.Add(new HeightItem { DisplayMember = Uri.UnescapeDataString(p[0]), ValueMember = Uri.UnescapeDataString(p[1]), IsCustom = true });
            }
            return list;
        }

        private static void WriteCustom(List<HeightItem> items)
        {
            Host.SetEnv(HeightsEnv, string.Join(";", items.Select(v =>
                Uri.EscapeDataString(v.DisplayMember) + "=" + Uri.EscapeDataString(v.ValueMember ?? string.Empty))));
        }
        #endregion
    }
}
