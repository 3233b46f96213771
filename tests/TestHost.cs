/*
 * Test helper: gives each test its own add-in folder, a copy of the data files the build ships,
 * and its own host environment file, and points GblVal and the CAD stand-in at them.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VVSDirectUI.Tests
{
    static class TestHost
    {
        static readonly string shipped = Path.GetDirectoryName(typeof(TestHost).Assembly.Location);

        public static string NewAppPath(string host = "acad")
        {
            string dir = Path.Combine(Path.GetTempPath(), "vvs-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string name in new[] { "properties.config", "knx.xml", "syscolc.xml", "iso13567-1.config", "iso13567-2.config", "VVSdirekt.config" })
                File.Copy(Path.Combine(shipped, name), Path.Combine(dir, name));
            Environment.SetEnvironmentVariable("CADHOST_ENV_FILE", Path.Combine(dir, "cadhost-env.xml"));
            VVSDirectUI.GblVal.AppPath = dir;
            VVSDirectUI.GblVal.ParentModuleName = host;
            iutility.Properties.Load(Path.Combine(dir, "properties.config"));
            iutility.DLLWraper.InvokeacedSetVar("LTSCALE", 1);
            return dir;
        }

        /// <summary>The host environment variable as the CAD program holds it.</summary>
        public static string Env(string name) => CadHost.Host.GetEnv(name);

        /// <summary>The entry of a settings file whose ENV is key.</summary>
        public static XElement Entry(XDocument doc, string key) =>
            doc.Root.Elements().Single(e => (string)e.Attribute("ENV") == key);

        public static string Value(string file, string key) => (string)Entry(XDocument.Load(file), key).Attribute("VALUE");
    }
}
