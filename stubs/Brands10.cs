/*
 * Stand-in for the maker's licence server (namespace Brands_10), which the add-in asks to validate a
 * registration (user name, serial key, password, CAD program) and to extend a licence period. This
 * stand-in has no keys and no network: every validation and every extension request is refused, with
 * a reason, and no days are ever granted.
 */
namespace Brands_10
{
    /// <summary>The server's verdict. Accepted is always false here; Days is always 0.</summary>
    public class LicenseResult
    {
        public bool Accepted { get; private set; }
        public int Days { get; private set; }
        public string Reason { get; private set; }

        internal static LicenseResult Refused(string reason)
        {
            return new LicenseResult { Accepted = false, Days = 0, Reason = reason };
        }
    }

    public class LicenseServer
    {
        /// <summary>Validates a registration. Always refused.</summary>
        public LicenseResult Validate(string user, string serial, string password, string product)
        {
            return LicenseResult.Refused("Licensservern är inte tillgänglig: licensen kunde inte valideras.");
        }

        /// <summary>Asks for a longer licence period. Always refused; days is 0.</summary>
        public LicenseResult Extend(string serial, string password, out int days)
        {
            days = 0;
            return LicenseResult.Refused("Licensservern är inte tillgänglig: licenstiden kunde inte förlängas.");
        }
    }
}
