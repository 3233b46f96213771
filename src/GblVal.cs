/*
 * The add-in's own shared values on top of the utility layer's GblVal: names and captions, the
 * registry key of the licence values and their in-memory record, the encryption of the stored
 * licence dates, the licence extension request, the log file, the add-in's own .config file, and
 * the UI state frmMain keeps between calls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Brands_10;

namespace VVSDirectUI
{
    public class GblVal : iutility.GblVal
    {
        public static string vvscaption = "IxdeRo VVS";
        public static string vvsfilename = "VVSdirekt";
        /// <summary>Subkey under HKEY_CURRENT_USER that holds the licence values.</summary>
        public static string regPath = @"Software\IxdeRo\VVSdirekt";
        /// <summary>In-memory copy of the licence values; starts empty.</summary>
        public static IxdeRoRegistry IxdeRoReg = new IxdeRoRegistry();
        public static string ExpiryDate;

        public static bool SliderCompleted;
        public static int MainTabIndex;
        public static string brand;
        public static string klass;
        public static bool Manual;
        public static bool ManualTXT;
        public static Dictionary<string, MyNamespace.AcadColors> ViewModels;

        // AES-256 key and IV derived from a fixed application secret.
        private const string cryptSecret = "IxdeRo.VVSdirekt.licence";
        private static readonly byte[] cryptSalt = Encoding.ASCII.GetBytes("VVSdirektSalt");

        private static SymmetricAlgorithm CreateAes()
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(cryptSecret, cryptSalt, 1000))
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
            }
            return aes;
        }

        /// <summary>Encrypts text to base64; Dycrypt reverses it.</summary>
        public static string Encrypt(string text)
        {
            byte[] plain = Encoding.UTF8.GetBytes(text ?? string.Empty);
            using (SymmetricAlgorithm aes = CreateAes())
            using (ICryptoTransform enc = aes.CreateEncryptor())
            {
                return Convert.ToBase64String(enc.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>
        /// Decrypts what Encrypt made. Null or empty text gives an empty string; other text that
        /// Encrypt did not make throws (FormatException or CryptographicException).
        /// </summary>
        public static string Dycrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            byte[] cipher = Convert.FromBase64String(text);
            using (SymmetricAlgorithm aes = CreateAes())
            using (ICryptoTransform dec = aes.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        /// <summary>
        /// Asks the licence server for a longer licence period for the registered serial key. On
        /// success diffDays holds the days granted and TotalDays grows by them (registry and
        /// IxdeRoReg); on refusal diffDays is 0, the reason is logged (and shown when owner is
        /// visible) and the result is false.
        /// </summary>
        public static bool ExtendLicense(Form owner, ref int diffDays)
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(regPath))
            {
                string serial = (string)key.GetValue("SerialKey") ?? string.Empty;
                string password = (string)key.GetValue("Password") ?? string.Empty;
                int days;
                LicenseResult result = new LicenseServer().Extend(serial, password, out days);
                if (!result.Accepted)
                {
                    diffDays = 0;
                    AppendLog("ExtendLicense refused: " + result.Reason);
                    if (owner != null && owner.Visible)
                        MessageBox.Show(owner, result.Reason, vvscaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                diffDays = days;
                int total;
                int.TryParse(string.IsNullOrEmpty(IxdeRoReg.TotalDays) ? (string)key.GetValue("TotalDays") : IxdeRoReg.TotalDays, out total);
                string totalText = (total + days).ToString();
                key.SetValue("TotalDays", totalText);
                IxdeRoReg.TotalDays = totalText;
                return true;
            }
        }

        /// <summary>Appends a dated line to VVSdirekt.log in AppPath. Never throws.</summary>
        public static void AppendLog(string text)
        {
            try
            {
                File.AppendAllText(Path.Combine(AppPath, vvsfilename + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Reads a T from an XML file; a missing file gives default(T).</summary>
        public static T DeserialiseObject<T>(string file)
        {
            if (!File.Exists(file))
                return default(T);
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StreamReader reader = new StreamReader(file))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>The add-in's own settings: VVSdirektUI.dll.config in AppPath.</summary>
        public static Configuration LocalConfiguration
        {
            get
            {
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = Path.Combine(AppPath, vvsfilename + "UI.dll.config");
                return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            }
        }
    }
}
