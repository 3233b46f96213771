/*
 * The add-in's side of the licence: asks the licence server whether a registration is valid, and
 * names the CAD program the add-in runs in (its system variable PRODUCT).
 */
using System.Text;
using Brands_10;
using iutility;

namespace VVSDirectUI
{
    public class BrandLicense
    {
        /// <summary>Licence days granted by the last accepted validation (0 otherwise).</summary>
        public int LicensedDays { get; private set; }

        /// <summary>Why the last validation was refused (empty when accepted).</summary>
        public string Reason { get; private set; }

        /// <summary>Asks the licence server; returns its verdict.</summary>
        public bool ValidateLicense(string userName, string serialKey, string password)
        {
            LicenseResult result = new LicenseServer().Validate(userName, serialKey, password, GblVal.ParentModuleName);
            LicensedDays = result.Accepted ? result.Days : 0;
            Reason = result.Accepted ? string.Empty : result.Reason;
            if (!result.Accepted)
                GblVal.AppendLog("ValidateLicense refused: " + result.Reason);
            return result.Accepted;
        }

        /// <summary>The host's PRODUCT system variable, or the module name when it is empty.</summary>
        public string GetInstalledProductName()
        {
            StringBuilder sb = new StringBuilder();
            string module = GblVal.ParentModuleName ?? string.Empty;
            if (module.ToLower().Equals("acad"))
                DLLWraper.InvokeacedGetVar("PRODUCT", sb);
            else
                DLLWraper.Invokesds_GetVar("PRODUCT", sb);
            string product = sb.ToString().Trim();
            return product.Length > 0 ? product : module;
        }
    }
}
