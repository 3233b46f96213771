/*
 * String checks used by the settings dialog.
 */
using System.Text.RegularExpressions;

namespace iutility
{
    public static class Extensions
    {
        /// <summary>True for digits with at most one '.' followed by digits, e.g. "12" or "2.5".</summary>
        public static bool IsNumeric(this string value)
        {
            return value != null && Regex.IsMatch(value, @"^[0-9]+(\.[0-9]+)?$");
        }
    }
}
