/*
 * Tests that settings travel between the add-in and the CAD host: applied through SetEnvBL,
 * restored at start-up, read back by GetEnvBL, and kept as custom text heights through DLLWraper
 * and the height dialog. Each test starts with NewAppPath, which sets the host name and gives the
 * test a fresh folder and host environment file; Env and CadHost.Host.GetVar then read what the
 * host holds.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using iutility;
using Xunit;
using static VVSDirectUI.Tests.TestHost;

namespace VVSDirectUI.Tests
{
    public class HostTests
    {
        /// <summary>
        /// The test expects only icad to save a copy of the applied values in cproperties.config.
        /// </summary>
        [Theory]
        [InlineData("acad", false)]
        [InlineData("icad", true)]
        public void ApplyingSettingsReachesTheHost(string host, bool savesCopy)
        {
            string dir = NewAppPath(host);
            var data = new DataMap();
            data["LAGER5303"] = "Spr-5303";
            data["LAGER5300_V"] = "Spr-text";
            data["VLTSCALEFACTOR"] = "2.5";
            data["TEXTHOJD"] = "Texthöjd 2,5 mm";
            data["TEXTFONT"] = "ISOCPEUR";
            data["COLTXT"] = "3";

            // Dotted numbers are applied under a comma-decimal culture too.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // The finally block restores the culture even if SetEnv throws, so later tests do not
            // run under sv-SE.
            CultureInfo.CurrentCulture = new CultureInfo("sv-SE");
            try { new SetEnvBL().SetEnv(data); }
            finally { CultureInfo.CurrentCulture = culture; }

            Assert.Equal("Spr-5303", Env("5303"));
            Assert.Equal("Spr-text", Env("5300-V"));
            Assert.Equal("2.5", CadHost.Host.GetVar("LTSCALE"));
            // 6.25 is the scale factor 2.5 times 2.5, the height the text-height list gives for
            // the label Texthöjd 2,5 mm.
            Assert.Equal("6.25", CadHost.Host.GetVar("TEXTSIZE"));
            Assert.Equal("ISOCPEUR", CadHost.Host.GetVar("TEXTSTYLE"));
            Assert.Equal(host, Env("ParentModuleName"));
            string saved = Value(Path.Combine(dir, "cproperties.config"), "LAGER5303");
            Assert.Equal(savesCopy, saved == "Spr-5303");
        }

        [Fact]
        public void StartUpAppliesTheSavedCopyOnlyWhenThereIsOne()
        {
            string dir = NewAppPath("acad");
            // The fresh folder has no cproperties.config, so start-up is expected to leave 5603
            // unset.
            SetDefaultSettingsBL.SetEnviroments();
            Assert.Null(Env("5603"));

            // The saved copy is the shipped defaults with two values changed.
            var doc = XDocument.Load(Path.Combine(dir, "properties.config"));
            Entry(doc, "LAGER5603").SetAttributeValue("VALUE", "Sparad-5603");
            Entry(doc, "SysName563").SetAttributeValue("VALUE", "Sparad tre");
            doc.Save(Path.Combine(dir, "cproperties.config"));
            SetDefaultSettingsBL.SetEnviroments();

            Assert.Equal("Sparad-5603", Env("5603"));
            Assert.Equal("Sparad tre", Env("SysName563"));
        }

        [Fact]
        public void LoadingForAcadReadsTheHostEnvironment()
        {
            NewAppPath("acad");
            // Host variable names differ from the data keys: 5603 is read into LAGER5603, 5300-V
            // into LAGER5300_V, and the integer LTSCALE into VLTSCALEFACTOR as the string 25.
            DLLWraper.InvokeacedSetEnv("5603", "Värd-5603");
            DLLWraper.InvokeacedSetEnv("5300-V", "Värd-text");
            DLLWraper.InvokeacedSetVar("LTSCALE", 25);

            var env = new GetEnvBL { configfilename = string.Empty };
            env.GetEnvValues();

            Assert.Equal("Värd-5603", env.data["LAGER5603"]);
            Assert.Equal("Värd-text", env.data["LAGER5300_V"]);
            Assert.Equal("25", env.data["VLTSCALEFACTOR"]);
        }

        [Fact]
        public void CustomTextHeightsLastAndCanBeUpdatedAndRemoved()
        {
            string dir = NewAppPath();
            // Update and remove use different letter cases from the add, so labels are expected to
            // match regardless of case.
            DLLWraper.AddTextHeight("Egen 4 mm", "4");
            DLLWraper.UpdateTextHeight("egen 4 mm", "4.5");
            DLLWraper.AddTextHeight("Egen 6 mm", "6");
            DLLWraper.RemoveTextHeight("EGEN 6 MM");

            // A later session of the CAD program reads the same saved environment.
            string later = Path.Combine(dir, "later-env.xml");
            File.Copy(Path.Combine(dir, "cadhost-env.xml"), later);
            Environment.SetEnvironmentVariable("CADHOST_ENV_FILE", later);
            DataMap list = DLLWraper.GetTexHeightList();

            // Eight entries: the seven built-in heights counted in the dialog test, plus the one
            // custom height that is left.
            Assert.Equal(8, DLLWraper.currentHeightList.Count);
            HeightItem custom = DLLWraper.currentHeightList.Single(h => h.IsCustom);
            Assert.Equal("Egen 4 mm", custom.DisplayMember);
            Assert.Equal("4.5", custom.ValueMember);
            Assert.Equal("2.5", list["Texthöjd 2,5 mm"]);
        }

        [Fact]
        public void TheHeightDialogRemovesTheChosenCustomHeight()
        {
            NewAppPath();
            DLLWraper.AddTextHeight("Egen 4 mm", "4");
            using (var dialog = new frmNewDialogHt())
            {
                dialog.Show();
                // The dialog is shown so its controls are live, then the custom item is selected
                // and Ta bort is clicked as a user would.
                dialog.BTEXTHOJD.SelectedItem = dialog.BTEXTHOJD.Items.Cast<HeightItem>().Single(h => h.IsCustom);
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Ta bort").PerformClick();
            }
            DLLWraper.GetTexHeightList();
            Assert.DoesNotContain(DLLWraper.currentHeightList, h => h.IsCustom);
            Assert.Equal(7, DLLWraper.currentHeightList.Count);
        }

        [Fact]
        public void ApplicationStatusReachesTheHost()
        {
            NewAppPath("icad");
            VVSUIClass.setApplicationStatus("date error U100");
            Assert.Equal("date error U100", Env("ApplicationStatus"));
        }
    }
}
