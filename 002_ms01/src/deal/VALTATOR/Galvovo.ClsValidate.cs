using System.Text.RegularExpressions;

namespace Galvovo
{
    /// <summary>
    /// Checks of the texts typed or received as numbers and phone numbers.
    /// </summary>
    class ClsValidate
    {
        public static bool ValidateNumber(string str)
        {
            return Regex.IsMatch(str, @"^-?\d+(\.\d+)?$");
        }

        public static bool ValidatePhone(string str)
        {
            return Regex.IsMatch(str, @"^\+?\d+$");
        }
    }
}
