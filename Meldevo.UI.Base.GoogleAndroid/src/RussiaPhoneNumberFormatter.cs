using System.Linq;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Formats a Russian number as "+7 (916) 123-45-67" while it is typed. A leading 7 or 8 is
    /// taken for the country code, then Meldevo.Core's PhoneNumberFormatter formats the rest
    /// (digits past the tenth are dropped). Formatting a formatted number gives it back unchanged.
    /// </summary>
    public static class RussiaPhoneNumberFormatter
    {
        public static string Format(string phone)
        {
            var digits = new string(phone.Where(char.IsDigit).ToArray());
            if (digits.Length == 0)
            {
                return string.Empty;
            }

            if (digits[0] == '7' || digits[0] == '8')
            {
                digits = digits.Substring(1);
            }

            return digits.Length == 0 ? "+7" : PhoneNumberFormatter.Format(digits);
        }
    }
}
