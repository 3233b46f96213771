/*
 * Stand-in for the CAD program that loads the add-in (AutoCAD, IntelliCAD, ZWCAD or BricsCAD).
 * It keeps what the add-in reaches through iutility.DLLWraper:
 * - environment variables, persisted in an XML file (path in the environment variable
 *   CADHOST_ENV_FILE, default cadhost-env.xml in the temp folder), so a later start sees them;
 * - system variables with a new drawing's values (names in any case);
 * - the drawing's text styles and line types;
 * - the command line: every posted command is recorded.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace CadHost
{
    public static class Host
    {
        private static readonly Dictionary<string, string> vars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "LTSCALE", "1" }, { "TEXTSIZE", "2.5" }, { "TEXTSTYLE", "Standard" }, { "PRODUCT", "CAD host stand-in" }
        };
        // System variables that hold a positive real number.
        private static readonly string[] realVars = { "LTSCALE", "TEXTSIZE" };

        public static List<string> TextStyles { get; } = new List<string> { "Standard", "ISOCPEUR", "Arial" };
        public static List<string> LineTypes { get; } = new List<string> { "ByLayer", "ByBlock", "Continuous", "DASHED", "HIDDEN", "CENTER", "PHANTOM" };
        public static List<string> PostedCommands { get; } = new List<string>();

        private static Dictionary<string, string> env;
        private static string envPath;
        private static DateTime envStamp;

        /// <summary>The environment variable's value; null when unset.</summary>
        public static string GetEnv(string name)
        {
            string v;
            return name != null && Env().TryGetValue(name, out v) ? v : null;
        }

        public static void SetEnv(string name, string value)
        {
            if (string.IsNullOrEmpty(name)) return;
            Env()[name] = value ?? string.Empty;
            var root = new XElement("environment", env.Select(kv => new XElement("var", new XAttribute("name", kv.Key), new XAttribute("value", kv.Value))));
            string dir = Path.GetDirectoryName(Path.GetFullPath(envPath));
            Directory.CreateDirectory(dir);
            new XDocument(root).Save(envPath);
            envStamp = File.GetLastWriteTimeUtc(envPath);
        }

        /// <summary>The system variable as text; null when there is no such variable.</summary>
        public static string GetVar(string name)
        {
            string v;
            return name != null && vars.TryGetValue(name, out v) ? v : null;
        }

        /// <summary>Sets a real-valued system variable; like the CAD program, refuses unknown names and non-positive values.</summary>
        public static void SetVar(string name, double value)
        {
            if (name == null || !realVars.Contains(name, StringComparer.OrdinalIgnoreCase)) return;
            if (!(value > 0) || double.IsInfinity(value)) return;
            vars[name] = value.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>Makes an existing text style current (TEXTSTYLE); false when the drawing has no such style.</summary>
        public static bool SetTextStyle(string name)
        {
            string style = TextStyles.FirstOrDefault(s => string.Equals(s, name, StringComparison.OrdinalIgnoreCase));
            if (style == null) return false;
            vars["TEXTSTYLE"] = style;
            return true;
        }

        public static void PostCommand(string command)
        {
            PostedCommands.Add(command ?? string.Empty);
        }

        // The variables of the current file, read again when the path or the file has changed.
        private static Dictionary<string, string> Env()
        {
            string path = Environment.GetEnvironmentVariable("CADHOST_ENV_FILE");
            if (string.IsNullOrEmpty(path)) path = Path.Combine(Path.GetTempPath(), "cadhost-env.xml");
            DateTime stamp = File.Exists(path) ? File.GetLastWriteTimeUtc(path) : DateTime.MinValue;
            if (env == null || path != envPath || stamp != envStamp)
            {
                env = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                if (stamp != DateTime.MinValue)
                    foreach (XElement e in XDocument.Load(path).Root.Elements("var"))
                        env[(string)e.Attribute("name")] = (string)e.Attribute("value") ?? string.Empty;
                envPath = path;
                envStamp = stamp;
            }
            return env;
        }
    }
}
