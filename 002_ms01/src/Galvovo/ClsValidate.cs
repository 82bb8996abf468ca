using System.Text.RegularExpressions;

namespace Galvovo
{
    /// <summary>
    /// Checks of the texts typed or received as numbers, phone numbers, accounts, e-mail addresses and tracker IDs.
    /// </summary>
    class ClsValidate
    {
        public static bool ValidateNumber(string str)
        {
            // An optional minus, digits, then an optional fraction: "1." and ".5" fail; a null
            // string makes Regex.IsMatch throw.
            return Regex.IsMatch(str, @"^-?\d+(\.\d+)?$");
        }

        public static bool ValidatePhone(string str)
        {
            // One optional leading plus, then digits only; spaces and dashes fail.
            return Regex.IsMatch(str, @"^\+?\d+$");
        }

        /// <summary>A login user's name or password: English letters and digits only.</summary>
        public static bool ValidateAccount(string str)
        {
            return Regex.IsMatch(str, @"^[A-Za-z0-9]+$");
        }

        public static bool ValidateEmail(string str)
        {
            return Regex.IsMatch(str, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }

        /// <summary>A tracker's password: a 6-digit number.</summary>
        public static bool ValidatePassword(string str)
        {
            return Regex.IsMatch(str, @"^\d{6}$");
        }

        /// <summary>A tracker ID: digits only.</summary>
        public static bool ValidateVehicleID(string str)
        {
            return Regex.IsMatch(str, @"^\d+$");
        }
    }
}
