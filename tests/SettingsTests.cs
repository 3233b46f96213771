/*
 * Tests how settings move between the XML settings files, the PropertiesBL and GetEnvBL data maps,
 * the layer panels and the registry. Expected values are read from the test folder's own copies of
 * the shipped files through Value and Entry, which find an entry by its ENV attribute. The data
 * maps hold flat ENV-keyed values in data or isodata, and grouped values in savedata keyed by
 * group name.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using iutility;
using Microsoft.Win32;
using VVSDirectUI;
using Xunit;
using static VVSDirectUI.Tests.TestHost;

namespace VVSDirectUI.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void LoadingAFileMergesTheMissingEntriesAndFillsNinetyGroups()
        {
            string dir = NewAppPath();
            var doc = XDocument.Load(Path.Combine(dir, "properties.config"));
            string[] merged = { "SysColC", "vavstang", "vkommandorad", "vdialogruta" };
            // Drops every KNX entry and four others, so loading must merge them back: SysColC
            // values from syscolc.xml, KNX groups from knx.xml, and vdialogruta as true.
            doc.Root.Elements().Where(e => e.Name.LocalName.StartsWith("KNX") || merged.Contains(e.Name.LocalName)).Remove();
            Entry(doc, "LAGER5603").SetAttributeValue("VALUE", "Egen-5603");
            string file = Path.Combine(dir, "egen.config");
            doc.Save(file);

            var env = new GetEnvBL { configfilename = file };
            env.GetEnvValues();

            Assert.Equal("Egen-5603", env.data["LAGER5603"]);
            Assert.Equal(Value(Path.Combine(dir, "syscolc.xml"), "SysColC511"), env.data["SysColC511"]);
            Assert.Equal("true", env.data["vdialogruta"]);
            // Ninety groups are expected both here and after a reset; the KNX 581 group holds its
            // LayDetD581 value from knx.xml.
            Assert.Equal(90, env.savedata.Count);
            Assert.Equal(Value(Path.Combine(dir, "knx.xml"), "LayDetD581"), ((DataMap)env.savedata["KNX 581"])["LayDetD581"]);
        }

        [Fact]
        public void AnExportedFilePassesTheImportChecksAndKeepsTheValues()
        {
            string dir = NewAppPath();
            var data = new DataMap();
            data["LAGER5603"] = "Export-5603";
            data["SysName563"] = "Värme tre";
            string file = Path.Combine(dir, "export.config");

            // Export writes to its own path, and the last assertion checks that properties.config
            // in the folder keeps its shipped value.
            SaveBL.SaveProperties(file, data);

            var doc = XDocument.Load(file);
            // The import checks are the APPLICATION marker and the absence of any appSettings,
            // CustomSettings or LineTypes element.
            Assert.Equal("IxdeRo VVS", (string)doc.Descendants("APPLICATION").Single().Attribute("VALUE"));
            Assert.DoesNotContain(doc.Descendants(), e => new[] { "appSettings", "CustomSettings", "LineTypes" }.Contains(e.Name.LocalName));
            Properties.Load(file);
            Assert.Equal("Export-5603", Properties.LAGER5603VALUE);
            Assert.Equal("Värme tre", Properties.SysName563VALUE);
            Assert.NotEqual("Export-5603", Value(Path.Combine(dir, "properties.config"), "LAGER5603"));
        }

        [Fact]
        public void ResetTakesTheDefaultsAndForIcadTheHostLineScale()
        {
            NewAppPath("acad");
            // For acad, VLTSCALEFACTOR takes the loaded default despite LTSCALE 20; after
            // switching to icad, the reset is expected to take 20 from the host.
            DLLWraper.InvokeacedSetVar("LTSCALE", 20);
            var bl = new PropertiesBL();
            bl.LoadPropertyList();
            Assert.Equal(Properties.VLTSCALEFACTORVALUE, bl.data["VLTSCALEFACTOR"]);
            Assert.Equal(90, bl.savedata.Count);
            Assert.Equal(Properties.SysName563VALUE, ((DataMap)bl.savedata["Värme 563"])["SysName563"]);

            GblVal.ParentModuleName = "icad";
            bl.LoadPropertyList();
            Assert.Equal("20", bl.data["VLTSCALEFACTOR"]);
        }

        [Fact]
        public void DefaultsAndIsoPresetsReachEveryLayerPanel()
        {
            string dir = NewAppPath();
            // Each panel holds its text boxes inside its first child control, and the boxes are
            // named after the ENV keys of the settings files.
            var panels = new UserControl[] { new Värmesystem(), new Avlopp(), new Tappvattensystem(), new Gas_tryckluft_System(), new Kylsystem(), new KNX() };
            foreach (string preset in new[] { "properties.config", "iso13567-1.config", "iso13567-2.config" })
            {
                string file = Path.Combine(dir, preset);
                Properties.Load(file);
                var bl = new PropertiesBL();
                bl.LoadPropertyList();
                bl.LoadisoPropertyList();
                foreach (UserControl panel in panels)
                {
                    // The default file is checked against bl.data and both ISO presets against
                    // bl.isodata. Requiring at least five boxes per panel stops the check from
                    // passing on an empty panel.
                    DataConverter.DataMapToCtls(preset == "properties.config" ? bl.data : bl.isodata, panel.Controls[0].Controls);
                    var boxes = panel.Controls[0].Controls.OfType<TextBox>().ToList();
                    Assert.True(boxes.Count >= 5);
                    Assert.All(boxes, box => Assert.Equal(Value(file, box.Name), box.Text));
                }
            }
        }

        [Fact]
        public void SubTabValuesAreKeptUnderTheSystemAndTabKey()
        {
            NewAppPath();
            var tabs = new TabControl();
            var page3 = new TabPage { Text = "3" };
            var page4 = new TabPage { Text = "4" };
            var ss3 = new SystemSettings { Name = "systemSettings3" };
            var ss4 = new SystemSettings { Name = "systemSettings4" };
            page3.Controls.Add(ss3);
            page4.Controls.Add(ss4);
            tabs.TabPages.Add(page3);
            tabs.TabPages.Add(page4);

            ss3.SysName.Text = "Värme tre";
            ss3.SysLTW.Text = "0.5";
            // With pklass Värme 56 and tab text 3, the test expects the key SysName563, and a
            // SysLTW563 entry tagged number in GblVal.ControlsCollection.
            GblVal.pklass = "Värme 56";
            DataMap saved = DataConverter.CtlsToDataMap(ss3.Controls[0].Controls);
            Assert.Equal("Värme tre", saved["SysName563"]);
            Assert.Equal("number", GblVal.ControlsCollection["SysLTW563"].Tag);

            ss3.SysName.Text = "ändrad";
            ss4.SysName.Text = "fyra";
            GblVal.cklass = "Värme 56";
            DataConverter.DataMapToCtls(saved, ss3.Controls[0].Controls);
            // ss4 is expected to keep fyra, since saved holds only tab-3 keys; under Avlopp 51 no
            // saved key matches, so ss3 keeps its text.
            DataConverter.DataMapToCtls(saved, ss4.Controls[0].Controls);
            Assert.Equal("Värme tre", ss3.SysName.Text);
            Assert.Equal("fyra", ss4.SysName.Text);

            GblVal.cklass = "Avlopp 51";
            ss3.SysName.Text = "ändrad";
            DataConverter.DataMapToCtls(saved, ss3.Controls[0].Controls);
            Assert.Equal("ändrad", ss3.SysName.Text);
        }

        [Fact]
        public void RegistryValuesRoundTripAndAreDeleted()
        {
            string sub = @"Software\IxdeRoTest\" + Guid.NewGuid().ToString("N");
            RFunct.WriteValue(Registry.CurrentUser, sub + @"\profil", "Namn", "Värme");
            // The DWORD 7 reads back as the string 7 and a missing value as null; once
            // DeleteSubKeyTree removes profil, ReadSubKeys on it returns null.
            RFunct.WriteDWordValue(Registry.CurrentUser, sub + @"\profil", "Antal", 7);

            Assert.Equal("Värme", RFunct.ReadValue(Registry.CurrentUser, sub + @"\profil", "Namn"));
            Assert.Equal("7", RFunct.ReadValue(Registry.CurrentUser, sub + @"\profil", "Antal"));
            Assert.Null(RFunct.ReadValue(Registry.CurrentUser, sub + @"\profil", "Saknas"));
            Assert.Equal(new[] { "profil" }, RFunct.ReadSubKeys(Registry.CurrentUser, sub));

            RFunct.DeleteSubKeyTree(Registry.CurrentUser, sub, "profil");
            Assert.Null(RFunct.ReadSubKeys(Registry.CurrentUser, sub + @"\profil"));
        }
    }
}
