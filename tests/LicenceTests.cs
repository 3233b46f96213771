/*
 * Tests the licence checks of Secure, BrandLicense and the registration form against a registry
 * key of their own. NewSecure gives each test a fresh add-in folder, a new IxdeRoRegistry in
 * GblVal and a unique path under HKEY_CURRENT_USER. Day encrypts a date a given number of days
 * from today in dd-MM-yyyy form, which is how the tests store dates in that key.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using SecureApp;
using Xunit;

namespace VVSDirectUI.Tests
{
    public class LicenceTests
    {
        static Secure NewSecure()
        {
            TestHost.NewAppPath();
            GblVal.IxdeRoReg = new IxdeRoRegistry();
            return new Secure { globalPath = @"Software\IxdeRoTest\" + Guid.NewGuid().ToString("N") };
        }

        /// <summary>
        /// CreateSubKey opens the key if it already exists, so repeated calls reach the same key.
        /// </summary>
        static RegistryKey Key(Secure secure) => Registry.CurrentUser.CreateSubKey(secure.globalPath);

        static string Day(int offset) => GblVal.Encrypt(DateTime.Now.AddDays(offset).ToString("dd-MM-yyyy"));

        [Fact]
        public void TheRegisteredCountdownGivesDaysLeftExpiredOrError()
        {
            Secure secure = NewSecure();
            Key(secure).SetValue("Use", Day(-1));
            Key(secure).SetValue("RegisteredDate", Day(-380));
            Key(secure).SetValue("TotalDays", "365");
            // Registered 380 days ago with 365 total days and last used yesterday, the countdown
            // is expected to read 15; moving registration to 396 days ago makes it Expired.
            Assert.Equal("15", secure.dayDifPutPresent_3year());

            GblVal.IxdeRoReg.RegisteredDate = Day(-396);
            Assert.Equal("Expired", secure.dayDifPutPresent_3year());

            // The computer's clock is earlier than the last use.
            Key(secure).SetValue("Use", Day(1));
            GblVal.IxdeRoReg.RegisteredDate = Day(-10);
            Assert.Equal("Error", secure.dayDifPutPresent_3year());
        }

        [Fact]
        public void TheAlertShowsOnceADay()
        {
            Secure secure = NewSecure();
            Assert.True(secure.Display30DaysAlert());
            Assert.False(secure.Display30DaysAlert());
            // An alert date in the past makes the next call show the alert again.
            Key(secure).SetValue("AlertDate", "01-jan-2000");
            Assert.True(secure.Display30DaysAlert());
        }

        [Fact]
        public void ABlacklistedKeyGoesToTheBlockedBranch()
        {
            Secure secure = NewSecure();
            // blackListCheck is private, so it is reached through reflection.
            MethodInfo check = typeof(Secure).GetMethod("blackListCheck", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.False((bool)check.Invoke(secure, null));
            secure.blackList();
            Assert.True((bool)check.Invoke(secure, null));
            Assert.Equal("true", GblVal.IxdeRoReg.Black);
        }

        [Fact]
        public void TheLicenceServerRefusesAndRegistrationDoesNotCloseWithOk()
        {
            Secure secure = NewSecure();
            // The licence server is expected to refuse this user and key, and the form then stays
            // open without writing Registered or SerialKey to the key.
            Assert.False(new BrandLicense().ValidateLicense("Anna", "ABCD0-1234-5678", "pw"));
            using (var form = new Form1Copy("pw", secure.globalPath))
            {
                form.txtUserName.Text = "Anna";
                form.txtSerialKey.Text = "ABCD0-1234-5678";
                Assert.False(form.Register());
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.Null(Key(secure).GetValue("Registered"));
            Assert.Null(Key(secure).GetValue("SerialKey"));
        }
    }
}
