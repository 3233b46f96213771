/*
 * Decides at start-up whether the add-on may run, using dates and flags stored as values under a
 * per-user registry key whose path the caller passes to Algorithm. Algorithm stores that path in
 * globalPath first, so every helper opens the same key. It then takes one of two paths: a
 * registered path (licence check plus a registration-date countdown) or a trial path (first-run
 * seeding, or an install-date countdown with a clock-back check on the Use date). Each branch
 * mirrors its results into the registry and into the shared GblVal.IxdeRoReg object, and some
 * branches also set the expired or backdate entries in the add-on's .config XML. The countdown
 * helpers return day counts as strings, with "Error" and "Expired" as sentinels that callers must
 * exclude before parsing.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using VVSdirektUI;
using SecureApp;
using Brands_10;
using System.Xml;
namespace VVSDirectUI
{
    /// <summary>
    /// The only state is globalPath, so the private helpers depend on Algorithm (or the caller)
    /// setting it before they touch the registry.
    /// </summary>
    class Secure
    {
        /// <summary>
        /// Subkey path under HKEY_CURRENT_USER that every helper opens. CreateSubKey opens the key
        /// or creates it, so a missing key gives an empty key rather than an error.
        /// </summary>
        public string globalPath;
        /// <summary>
        /// Seeds a new trial by writing today's date (dd-MM-yyyy, passed through GblVal.Encrypt) as
        /// both Install and Use, and mirrors the same encrypted strings into GblVal.IxdeRoReg so
        /// the registry and the in-memory copy agree. Because Install equals Use, the next
        /// countdown starts from a zero-day gap for both.
        /// </summary>
        private void firstTime()
        {
            Microsoft.Win32.RegistryKey regMainKey = Microsoft.Win32.Registry.CurrentUser;
            regMainKey = regMainKey.CreateSubKey(globalPath);
            DateTime currentDate = System.DateTime.Now;
            string strDate = currentDate.ToString("dd-MM-yyyy");
            regMainKey.SetValue("Install", GblVal.Encrypt(strDate));
            regMainKey.SetValue("Use", GblVal.Encrypt(strDate));
            GblVal.IxdeRoReg.Install = GblVal.Encrypt(strDate);
            GblVal.IxdeRoReg.Use = GblVal.Encrypt(strDate);
        }
        /// <summary>
        /// Returns the sentinel "First" when no Install value exists, otherwise the decrypted
        /// install date. Algorithm only compares the result with "First" and never uses the date
        /// itself.
        /// </summary>
        private string checkfirstDate()
        {
            Microsoft.Win32.RegistryKey regMainKey = Microsoft.Win32.Registry.CurrentUser;
            regMainKey = regMainKey.CreateSubKey(globalPath);
            string installDate = (string)regMainKey.GetValue("Install");
            if (regMainKey.GetValue("Install") == null)
                return "First";
            else
                return GblVal.Dycrypt(installDate);
        }
        /// <summary>
        /// pass is the application password that Algorithm supplies. A missing UserName or
        /// SerialKey is replaced by an empty string before validation.
        /// </summary>
        private bool checkPassword(string pass)
        {
            Microsoft.Win32.RegistryKey regMainKey = Microsoft.Win32.Registry.CurrentUser;
            regMainKey = regMainKey.CreateSubKey(globalPath);
            string userName = (string)regMainKey.GetValue("UserName");
            string serialKey = (string)regMainKey.GetValue("SerialKey");
            if (regMainKey.GetValue("UserName") == null)
            {
                userName = string.Empty;
            }
            if (regMainKey.GetValue("SerialKey") == null)
            {
                serialKey = string.Empty;
            }
            // The chained && checks short-circuit, so a null record or a null Registered or
            // Password field falls through to BrandLicense validation instead of throwing. When
            // the record already says Registered "true" (any case) and holds a non-empty Password,
            // no validation is done.
            if (GblVal.IxdeRoReg != null && GblVal.IxdeRoReg.Registered != null && GblVal.IxdeRoReg.Registered.ToLower() == "true" && GblVal.IxdeRoReg.Password != null && GblVal.IxdeRoReg.Password != string.Empty)
            {
                return true;
            }
            else
            {
                BrandLicense brandLicense = new BrandLicense();
                return brandLicense.ValidateLicense(userName,serialKey, pass);
            }
        }
        /// <summary>
        /// Reads from regpath rather than globalPath, so it works before Algorithm has run. It
        /// returns the stored Password string as is, or an empty string when the value is absent.
        /// </summary>
        public string GetPassword(string regpath)
        {
            Microsoft.Win32.RegistryKey regMainKey = Microsoft.Win32.Registry.CurrentUser;
            regMainKey = regMainKey.CreateSubKey(regpath);
            String password = (string)regMainKey.GetValue("Password");
            if (password != null)
            {
                return password;
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Trial countdown. It computes whole days since Install (use) and since the last Use
        /// (usen), then stamps today as the new Use. It returns "Error" when today is earlier than
        /// either stored date, "Expired" once more than the trial length has passed, and otherwise
        /// the days left as text.
        /// </summary>
        private string dayDifPutPresent()
        {
            DateTime currentDate = DateTime.Now;
            string strDateTime = currentDate.ToString("dd-MM-yyyy");
            GblVal.AppendLog("string today = " + strDateTime);
            // Formatting today and parsing it back drops the time of day, so the subtractions
            // below count whole calendar days.
            System.DateTime presentDate = DateTime.ParseExact(strDateTime, "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            Microsoft.Win32.RegistryKey regMainKey = Microsoft.Win32.Registry.CurrentUser;
            regMainKey = regMainKey.CreateSubKey(globalPath);
            string installDate = (string)regMainKey.GetValue("Install");
            GblVal.AppendLog("string Install = " + installDate);
            // ParseExact throws FormatException when the decrypted text is not in dd-MM-yyyy form,
            // and this method does not catch it.
            DateTime instDate = DateTime.ParseExact(GblVal.Dycrypt(installDate), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            TimeSpan difDay = presentDate.Subtract(instDate);
            int use = (int)(difDay.TotalDays);

            string useDate = (string)regMainKey.GetValue("Use");
            GblVal.AppendLog("string Use = " + useDate);
            DateTime uDate = DateTime.ParseExact(GblVal.Dycrypt(useDate), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            TimeSpan difDayUse = presentDate.Subtract(uDate);
            int usen = (int)(difDayUse.TotalDays);
            // Use is overwritten before the result is decided, so even an "Error" or "Expired" run
            // moves it to today. The next run measures its clock check from this date.
            regMainKey.SetValue("Use", GblVal.Encrypt(strDateTime));
            GblVal.IxdeRoReg.Use = GblVal.Encrypt(strDateTime);
            useDate = (string)regMainKey.GetValue("Use");
            GblVal.AppendLog("after save use value in registry = " + useDate + ", value in sysfile = " + GblVal.IxdeRoReg.Use);
            // An empty trial length defaults to "30" on the shared object only. Nothing is written
            // back to the registry here.
            if (GblVal.IxdeRoReg.TotalTrialDays == null || GblVal.IxdeRoReg.TotalTrialDays == string.Empty)
            {
                GblVal.IxdeRoReg.TotalTrialDays = "30";
            }
            // Convert.ToInt32 throws FormatException if TotalTrialDays holds non-numeric text.
            int trialDays = Convert.ToInt32(GblVal.IxdeRoReg.TotalTrialDays);

            // usen < 0 means today is earlier than the last recorded use, and this takes priority
            // over any countdown result. Example with a 30-day trial: installed 10 days ago gives
            // use = 10 and returns "20". use = 30 still returns "0", and use = 31 returns
            // "Expired".
            if (usen >= 0)
            {
                if (use < 0)
                    return "Error";
                else if (use >= 0 && use <= trialDays)
                {
                    return Convert.ToString(trialDays - use);
                }
                else
                {
                    return "Expired";
                }
            }
            else
            {
                return "Error";
            }
        }
        /// <summary>
        /// Licensed-period countdown with the same Use-date clock check as the trial countdown. It
        /// allows TotalDays plus 30 extra days from the registration date. Example: TotalDays 365
        /// and registration 380 days ago gives 365 + 30 - 380, returned as "15". At 396 days it
        /// returns "Expired", and a negative gap returns "Error".
        /// </summary>
        public string dayDifPutPresent_3year()
        {
            DateTime currentDate = DateTime.Now;
            string strDateTime = currentDate.ToString("dd-MM-yyyy");
            GblVal.AppendLog("string today = " + strDateTime);
            System.DateTime presentDate = DateTime.ParseExact(strDateTime, "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            Microsoft.Win32.RegistryKey regMainKey = Microsoft.Win32.Registry.CurrentUser;
            regMainKey = regMainKey.CreateSubKey(globalPath);
            // The in-memory RegisteredDate takes precedence. The registry is read only when that
            // value is null or empty, and a missing registry value leaves it null.
            if (GblVal.IxdeRoReg.RegisteredDate == null || GblVal.IxdeRoReg.RegisteredDate == string.Empty)
            {
                GblVal.IxdeRoReg.RegisteredDate = (string)regMainKey.GetValue("RegisteredDate");
            }
            string registered = GblVal.IxdeRoReg.RegisteredDate;
            GblVal.AppendLog("string registered = " + registered);
            DateTime regDate = DateTime.ParseExact(GblVal.Dycrypt(registered), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            TimeSpan difDayReg = presentDate.Subtract(regDate);
            int diffRegDates = (int)(difDayReg.TotalDays);

            string useDate = (string)regMainKey.GetValue("Use");
            GblVal.AppendLog("string Use = " + useDate);
            DateTime uDate = DateTime.ParseExact(GblVal.Dycrypt(useDate), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            TimeSpan difDayUse = presentDate.Subtract(uDate);
            int usen = (int)(difDayUse.TotalDays);
            // As in the trial countdown, Use moves to today before the verdict, whatever the
            // verdict turns out to be.
            regMainKey.SetValue("Use", GblVal.Encrypt(strDateTime));
            GblVal.IxdeRoReg.Use = GblVal.Encrypt(strDateTime);
            useDate = (string)regMainKey.GetValue("Use");
            GblVal.AppendLog("after save use value in registry = " + useDate + ", value in sysfile = " + GblVal.IxdeRoReg.Use);
            // TotalDays also prefers the in-memory value. Convert.ToInt32 below returns 0 for a
            // null string, which would leave only the 30 extra days.
            if (GblVal.IxdeRoReg.TotalDays == null || GblVal.IxdeRoReg.TotalDays == string.Empty)
            {
                GblVal.IxdeRoReg.TotalDays =  (string)regMainKey.GetValue("TotalDays");
            }
            int totalRegDays = Convert.ToInt32(GblVal.IxdeRoReg.TotalDays);

            // The clock-back check (usen < 0) is tested first and returns "Error" even when
            // registration days remain.
            if (usen >= 0)
            {
                if (diffRegDates < 0)
                    return "Error";
                else if (diffRegDates >= 0 && diffRegDates <= totalRegDays+30)
                    return Convert.ToString(totalRegDays + 30 - diffRegDates);
                else
                    return "Expired";
            }
            else
                return "Error";
        }
        /// <summary>
        /// Writes an encrypted Black value and mirrors "true" on the shared record. blackListCheck
        /// only tests whether Black exists, so once it is set, every later start-up that fails the
        /// registered-path condition in Algorithm goes to the blocked branch.
        /// </summary>
        public void blackList()
        {
            Microsoft.Win32.RegistryKey regMainKey = Microsoft.Win32.Registry.CurrentUser;
            regMainKey = regMainKey.CreateSubKey(globalPath);
            regMainKey.SetValue("Black", GblVal.Encrypt("True"));
            if (GblVal.IxdeRoReg != null)
                GblVal.IxdeRoReg.Black = "true";
            return;
        }
        /// <summary>
        /// Tests only for presence: the stored content is never decrypted or compared.
        /// </summary>
        private bool blackListCheck()
        {
            Microsoft.Win32.RegistryKey regMainKey = Microsoft.Win32.Registry.CurrentUser;
            regMainKey = regMainKey.CreateSubKey(globalPath);
            if (regMainKey.GetValue("Black") == null)
                return false;
            else
                return true;
        }
        /// <summary>
        /// True when any Exported value exists. Algorithm then skips the registered path even when
        /// checkPassword passes. If the key is also blacklisted, the blocked dialog is shown with
        /// its explanatory text.
        /// </summary>
        private bool exportedCheck()
        {
            Microsoft.Win32.RegistryKey regMainKey = Microsoft.Win32.Registry.CurrentUser;
            regMainKey = regMainKey.CreateSubKey(globalPath);
            if (regMainKey.GetValue("Exported") == null)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Limits a prompt to once per calendar day. It returns false when AlertDate already equals
        /// today (dd-MMM-yyyy, lower-cased); otherwise it stores today and returns true. MMM
        /// follows the current culture, so changing the culture between runs makes the comparison
        /// fail and the prompt shows again.
        /// </summary>
        public bool Display30DaysAlert()
        {
            Microsoft.Win32.RegistryKey regMainKey = Microsoft.Win32.Registry.CurrentUser;
            regMainKey = regMainKey.CreateSubKey(globalPath);
            object _date = regMainKey.GetValue("AlertDate");
            
            if (_date != null)
            {
                string date = (string)regMainKey.GetValue("AlertDate");
                if (date.ToLower() == DateTime.Now.ToString("dd-MMM-yyyy").ToLower())
                {
                    return false;
                }
                else
                {
                    regMainKey.SetValue("AlertDate", DateTime.Now.ToString("dd-MMM-yyyy").ToLower());
                    return true;
                }
            }
            else
            {
                regMainKey.SetValue("AlertDate", DateTime.Now.ToString("dd-MMM-yyyy").ToLower());
                return true;
            }
        }
        /// <summary>
        /// Start-up gate that returns true when the add-on may run. The pass argument becomes the
        /// registry subkey path, and appPassword goes to licence validation. A valid licence with
        /// no Exported value leads to the registration countdown. Otherwise a blacklisted key gets
        /// the blocked dialog, and anything else gets the trial logic. In the failing branches, the
        /// return value comes from whether the registration form Form1Copy closes with OK.
        /// </summary>
        public bool Algorithm(string appPassword,string pass)
        {
            
            // Must happen before any helper call, because each helper opens globalPath.
            globalPath = pass;
            Microsoft.Win32.RegistryKey regMainKey = Microsoft.Win32.Registry.CurrentUser;
            regMainKey = regMainKey.CreateSubKey(globalPath);
            bool exportstatus = exportedCheck();
            
            if (checkPassword(appPassword) && !exportstatus)
            {                
                // Registered is stored as plain text, unlike the encrypted date values.
                regMainKey.SetValue("Registered", "true");
                GblVal.IxdeRoReg.Registered = "true";
                string remaining = "";
                remaining = dayDifPutPresent_3year();
                // Both sentinels must be excluded before Convert.ToInt32, which would throw on
                // them.
                if (remaining != "Error" && remaining != "Expired")
                {
                    // With more than 30 days left, DaysLeft is recorded and the add-on starts with
                    // no prompt. With 30 or fewer, a reminder naming the serial key is prepared.
                    if (Convert.ToInt32(remaining) > 30)
                    {
                        regMainKey.SetValue("DaysLeft", remaining);
                        GblVal.IxdeRoReg.DaysLeft = remaining;
                        return true;
                    }
                    else
                    {
                        regMainKey.SetValue("DaysLeft", remaining);
                        GblVal.IxdeRoReg.DaysLeft = remaining;
               
                        StringBuilder sb = new StringBuilder();
                        XmlDocument xmldoc = new XmlDocument();
                        // The serial key is read from the add elements of the .config file,
                        // matched case-insensitively on key. An add element without a key
                        // attribute makes the lambda throw NullReferenceException.
                        xmldoc.Load(iutility.GblVal.AppPath + "\\\\" + GblVal.vvsfilename + ".config");
                        XmlNodeList nodelist = xmldoc.GetElementsByTagName("add");
                        string serialkey = string.Empty;
                        XmlNode node = nodelist.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "serialkey").FirstOrDefault();
                        if (node != null)
                            serialkey = node.Attributes["value"].Value;
                        sb.AppendLine(GblVal.vvscaption + " " + serialkey + " är registrerad. Licensdagar kvar: " + remaining);
                        frmYesNo21WPF frm21 = new frmYesNo21WPF();
                        frm21.frmYesNo2(sb.ToString(), true);
                        // The reminder is shown at most once a day; when it is suppressed, the
                        // method returns true at once. Answering No starts GblVal.ExtendLicense,
                        // and every outcome of this branch returns true.
                        if (Display30DaysAlert()) { 
                        frm21.ShowDialog(); 
                        if (frm21.Result == BDialogResult.No)
                        {
                            frm21.Close();
                            int diffDays = 0;
                            bool status= GblVal.ExtendLicense(new Form(), ref diffDays);
                            if (status)
                            {
                                string registered = GblVal.IxdeRoReg.RegisteredDate;
                                // The new expiry is the registration date plus TotalDays, as they
                                // stand after ExtendLicense returns, formatted yyyy-MM-dd.
                                // Example: registered 100 days ago with TotalDays 365 gives an
                                // expiry 265 days from today.
                                GblVal.ExpiryDate = DateTime.ParseExact(GblVal.Dycrypt(registered), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture).AddDays(Convert.ToDouble(GblVal.IxdeRoReg.TotalDays)).ToString("yyyy-MM-dd");
                                MessageBox.Show("Licensens giltighetstid har uppdaterats.\nNytt Exp. Datum : " + GblVal.ExpiryDate, GblVal.vvscaption + " Förläng licenstid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);   
                            }
                        }
                        }
                        else { return true; }
                        return true;
                    }
                }
                else if (remaining == "Expired")
                {
                    // The registration period and its 30 extra days are over. Expired is set in
                    // memory, in the registry and in the .config file, a final notice naming the
                    // serial key is shown, and the add-on is refused.
                    GblVal.IxdeRoReg.Expired = "true";
                    regMainKey.SetValue("Expired", "true");
                    XmlDocument expiredxmldoc = new XmlDocument();
                    expiredxmldoc.Load(iutility.GblVal.AppPath + "\\\\" + GblVal.vvsfilename + ".config");
                    XmlNodeList expirednodelist = expiredxmldoc.GetElementsByTagName("add");
                    XmlNode expirednode = expirednodelist.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "expired").FirstOrDefault();
                    // A .config file without an expired entry is saved unchanged; no entry is
                    // added.
                    if (expirednode != null)
                        expirednode.Attributes["value"].Value = "true";
                    expiredxmldoc.Save(iutility.GblVal.AppPath + "\\\\" + GblVal.vvsfilename + ".config");
                    string serialkey = string.Empty;
                    XmlNode serialkeynode = expirednodelist.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "serialkey").FirstOrDefault();
                    if (serialkeynode != null)
                        serialkey = serialkeynode.Attributes["value"].Value;

                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Licensperioden och förlängningsläget för " + serialkey + " är nu slut. Programment har nu slutat att fungera. \"Förläng licensperiod\"");
                    frmYesNo3WPF frm3 = new frmYesNo3WPF();
                    frm3.frmYesNo3(sb.ToString());
                    frm3.ShowDialog();
                    frm3.Close();
                    return false;
                }
                else
                {
                    // remaining is "Error", so the clock is earlier than the last recorded use.
                    // Registration is revoked and the key is blacklisted, which sends later
                    // start-ups to the blocked branch. The add-on starts only if the interrupt
                    // dialog returns Yes and the registration form closes with OK.
                    regMainKey.SetValue("Registered", "false");
                    GblVal.IxdeRoReg.Registered = "false";
                    blackList();
                    DialogResult result = DialogResult.No;
                    using (FrmDateInterrupt date = new FrmDateInterrupt())
                    {
                        result = date.ShowDialog();
                    }
                    if (result == DialogResult.Yes)
                    {

                        Form1Copy form = new Form1Copy(appPassword, globalPath);
                        DialogResult result1 = form.ShowDialog();
                        if (result1 == DialogResult.OK)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                }
            }
            else
            {
                // Reached when the licence check fails or Exported is set. A blacklisted key skips
                // the trial entirely.
                bool status = blackListCheck();
                GblVal.AppendLog("after check blackListCheck Ln172"+ status.ToString());
                if (!status)
                {
                    // A missing Install value means first run: the trial is seeded with a fixed
                    // DaysLeft of "30", whatever TotalTrialDays says, and firstTime writes Install
                    // and Use.
                    string diffDate = checkfirstDate();
                    if (diffDate == "First")
                    {
                        regMainKey.SetValue("Registered", "false");
                        regMainKey.SetValue("DaysLeft", "30");
                        GblVal.IxdeRoReg.Registered = "false";
                        GblVal.IxdeRoReg.DaysLeft = "30";
                        firstTime();
                        
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("Ni har nu en testversion av " + GblVal.vvscaption + " och har 30 dagar kvar till innan programmet måste aktiveras.");
                        sb.AppendLine("Ni kan aktivera denna dialog genom att öppna rullgardinsmenyn välj Registrera applikation " + GblVal.vvscaption + ".");
                        sb.AppendLine("Välj ett alternative");
                        frmYesNo1WPF frm1 = new frmYesNo1WPF();
                        frm1.frmYesNo1(sb.ToString());
                        // If a prompt was already shown today, the method returns true without
                        // showing this dialog. Every answer in this branch, including a cancelled
                        // registration form, returns true, so the trial keeps running.
                        if (Display30DaysAlert())
                            frm1.ShowDialog();
                        else
                            return true;
                        if (frm1.Result == BDialogResult.Yes)
                        {
                            frm1.Close();
                            Form1Copy form = new Form1Copy(appPassword, globalPath);
                            DialogResult result = form.ShowDialog();
                            if (result == DialogResult.OK)
                              return true;
                            else
                                return true;
                        }
                        else if(frm1.Result == BDialogResult.No)
                        {
                            frm1.Close(); return true;
                        }
                        else if (frm1.Result == BDialogResult.Retry)
                        {
                            frm1.Close();
                            Process.Start("iexplore.exe", "http://www.reseller.example/resellers");
                            return true;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        // dayDifPutPresent also stamps today as Use, so each start-up both checks
                        // the clock and advances the reference date.
                        string status1 = dayDifPutPresent();
                        if (status1 == "Error")
                        {
                            // Clock set back: the backdate entry is set in the .config file and on
                            // the shared record, registration is revoked and the key is
                            // blacklisted. As in the registered branch, only Yes followed by an OK
                            // registration form returns true.
                            XmlDocument xmldoc = new XmlDocument();
                            xmldoc.Load(iutility.GblVal.AppPath + "\\\\" + GblVal.vvsfilename + ".config");
                            XmlNodeList nodelist = xmldoc.GetElementsByTagName("add");
                            XmlNode Nnode = nodelist.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "backdate").FirstOrDefault();
                            if (Nnode != null)
                                Nnode.Attributes["value"].Value = "true";
                            xmldoc.Save(iutility.GblVal.AppPath + "\\\\" + GblVal.vvsfilename + ".config");
                            
                            if(GblVal.IxdeRoReg != null)
                            GblVal.IxdeRoReg.BackDate = "true";

                            GblVal.AppendLog(status1+" status == \"Error\" blackList();" + status.ToString());
                            regMainKey.SetValue("Registered", "false");
                            GblVal.IxdeRoReg.Registered = "false";
                            blackList();
                            DialogResult result3 = DialogResult.No;
                            using (FrmDateInterrupt date = new FrmDateInterrupt())
                            {
                                result3 = date.ShowDialog();
                            }
                            if (result3 == DialogResult.Yes)
                            {
                                Form1Copy form = new Form1Copy(appPassword, globalPath);
                                DialogResult result = form.ShowDialog();
                                if (result == DialogResult.OK)
                                    return true;
                                else
                                    return false;
                            }
                            else
                                return false;
                        }
                        else if (status1 == "Expired")
                        {
                            // Trial over: Registered is cleared and Expired is set in memory, in
                            // the registry and in the .config file. Only a registration form
                            // closed with OK returns true; No, the reseller button and any other
                            // result return false.
                            regMainKey.SetValue("Registered", "false");
                            GblVal.IxdeRoReg.Registered = "false";
                            GblVal.IxdeRoReg.Expired = "true";
                            regMainKey.SetValue("Expired", "true");
                            XmlDocument expiredxmldoc = new XmlDocument();
                            expiredxmldoc.Load(iutility.GblVal.AppPath + "\\\\" + GblVal.vvsfilename + ".config");
                            XmlNodeList expirednodelist = expiredxmldoc.GetElementsByTagName("add");
                            XmlNode expirednode = expirednodelist.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "expired").FirstOrDefault();
                            if (expirednode != null)
                                expirednode.Attributes["value"].Value = "true";
                            expiredxmldoc.Save(iutility.GblVal.AppPath + "\\\\" + GblVal.vvsfilename + ".config");
                            
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine("30 dagas testperiod är över.");
                            sb.AppendLine("");
                            sb.AppendLine("För att fortsätta  att använda IxdeRo VVS måste registrering ske.");
                            sb.AppendLine("");
                            sb.AppendLine("Klicka på Köp för att komma i kontakt med en återförsäljare för att köpa en licenskod.");
                            sb.AppendLine("");
                            sb.AppendLine("Har ni en licenskod klicka på knappen Registrera licens och fyll i företagsdata. Registreringsdata är en värdehandling. Denna information bereder licenstagaren att i framtiden uppgradera \"programmet\" till nyare versioner.");
                            sb.AppendLine("");
                            sb.AppendLine("Error code: U100");
                            // Sets the application status before the dialog, so it stays set even
                            // when the user registers successfully.
                            VVSUIClass.setApplicationStatus("date error U100");
                            frmYesNo frm = new frmYesNo(sb.ToString());
                            DialogResult result1 = frm.ShowDialog();
                            if (result1 == DialogResult.Yes)
                            {
                                Form1Copy form = new Form1Copy(appPassword, globalPath);
                                DialogResult result2 = form.ShowDialog();
                                if (result2 == DialogResult.OK)
                                    return true;
                                else
                                    return false;
                            }
                            else if (result1 == DialogResult.No)
                            {
                                return false;
                            }
                            else if (result1 == DialogResult.Retry)
                            {
                                Process.Start("iexplore.exe", "http://www.reseller.example/resellers");
                                return false;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // Trial still running: any earlier Expired flag is cleared in all
                            // three places, and status1 is stored as DaysLeft. For example, "20"
                            // from dayDifPutPresent is stored and shown as is.
                            GblVal.IxdeRoReg.Expired = "false";
                            regMainKey.SetValue("Expired", "false");
                            XmlDocument expiredxmldoc = new XmlDocument();
                            expiredxmldoc.Load(iutility.GblVal.AppPath + "\\\\" + GblVal.vvsfilename + ".config");
                            XmlNodeList expirednodelist = expiredxmldoc.GetElementsByTagName("add");
                            XmlNode expirednode = expirednodelist.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "expired").FirstOrDefault();
                            if (expirednode != null)
                                expirednode.Attributes["value"].Value = "false";
                            expiredxmldoc.Save(iutility.GblVal.AppPath + "\\\\" + GblVal.vvsfilename + ".config");

                            regMainKey.SetValue("Registered", "false");
                            regMainKey.SetValue("DaysLeft", status1);
                            GblVal.IxdeRoReg.Registered = "false";
                            GblVal.IxdeRoReg.DaysLeft = status1;

                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine("Ni har nu en testversion av " + GblVal.vvscaption + " och har " + status1 + " dagar kvar till innan programmet måste aktiveras.");
                            sb.AppendLine("Ni kan aktivera denna dialog genom att öppna rullgardinsmenyn välj Registrera applikation " + GblVal.vvscaption + ".");
                            sb.AppendLine("Välj ett alternative");
                            frmYesNo1WPF frm1 = new frmYesNo1WPF();
                            frm1.frmYesNo1(sb.ToString());
                            // The prompt is shown at most once a day. As in the first-run branch,
                            // every answer returns true.
                            if (Display30DaysAlert()) { frm1.ShowDialog(); } else { return true; }
                            if (frm1.Result == BDialogResult.Yes)
                            {
                                frm1.Close();
                                Form1Copy form = new Form1Copy(appPassword, globalPath);
                                DialogResult result1 = form.ShowDialog();
                                if (result1 == DialogResult.OK)
                                    return true;
                                else
                                    return true;
                            }
                            else if (frm1.Result == BDialogResult.No)
                            {
                                frm1.Close();
                                return true;
                            }
                            else if (frm1.Result==BDialogResult.Retry)
                            {
                                frm1.Close();
                                Process.Start("iexplore.exe", "http://www.reseller.example/resellers");
                                return true;
                            }
                            else
                            {
                                return true;
                            }
                            
                        }                        
                    }
                }
                else
                {
                    // Blacklisted key: Registered is cleared and the interrupt dialog is shown.
                    // The explanatory text with error code U102 is passed to the dialog only when
                    // Exported is also set, but the text and the U102 status are set either way.
                    GblVal.AppendLog("after check blackListCheck Ln340"+ status.ToString());
                    regMainKey.SetValue("Registered", "false");
                    GblVal.IxdeRoReg.Registered = "false";
                    DialogResult result = DialogResult.No;

                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Giltig licens saknas.");
                    sb.AppendLine("");
                    sb.AppendLine("IxdeRo VVS är installerat på denna dator men saknar giltig licensnyckel.");
                    sb.AppendLine("");
                    sb.AppendLine("Vill ni återföra licensnyckel till denna dator? Klicka på knappen JA och genomför registreringen.");
                    sb.AppendLine("");
                    sb.AppendLine("Vill ni öppna CAD programmet utan att "+ GblVal.vvscaption +" är aktivt klicka på knappen NEJ.");
                    sb.AppendLine("");
                    sb.AppendLine("Error code: U102");
                    VVSUIClass.setApplicationStatus("date error U102");
                    if (exportstatus)
                    { 
                        using (FrmDateInterrupt date = new FrmDateInterrupt(sb.ToString()))
                        {
                            result = date.ShowDialog();
                        }
                    }
                    else
                    {
                        using (FrmDateInterrupt date = new FrmDateInterrupt())
                        {
                            result = date.ShowDialog();
                        }
                    }
                    // Only Yes followed by a registration form closed with OK lets the add-on
                    // start; every other outcome returns false.
                    if (result == DialogResult.Yes)
                    {
                       Form1Copy form = new Form1Copy(appPassword, globalPath);
                       DialogResult result1 = form.ShowDialog();
                       if (result1 == DialogResult.OK)
                           return true;
                       else
                            return false;
                   }
                    else
                        return false;
                }
            }
        }

        /// <summary>
        /// Returns the first line of the .in file next to the app, trimmed and cut at the first
        /// '$'; for example, "a$b" gives "a". An empty file gives an empty string. Only the first
        /// line is ever used, because both the try and the catch return. A missing file makes the
        /// StreamReader constructor throw outside the try.
        /// </summary>
        public string GetCADInstalledPath()
        {
            using (StreamReader sinst = new StreamReader(iutility.GblVal.AppPath+"\\" + GblVal.vvsfilename +".in"))
            {
                string s;
                while ((s = sinst.ReadLine()) != null)
                {
                    try
                    {
                        // Split always returns at least one element, so tmp[0] exists even when
                        // the line has no '$'.
                        string[] tmp = s.Trim().Split('$');
                        string strPath = tmp[0];
                        return strPath;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("Error : " + e.Message, GblVal.productname, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return string.Empty;
                    }
                }
            }
            return string.Empty;
        }
    }
}
