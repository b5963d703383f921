using System.Linq;
using System.Text;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Formats a Russian number as "+7 (916) 123-45-67" while it is typed. A leading 7 or 8 is
    /// taken for the country code; digits past the tenth are dropped. Formatting a formatted
    /// number gives it back unchanged.
    /// </summary>
    public static class RussiaPhoneNumberFormatter
    {
        private const int MaxLength = 10;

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

            var result = new StringBuilder("+7");
            for (int i = 0; i < digits.Length && i < MaxLength; i++)
            {
                switch (i)
                {
                    case 0: result.Append(" ("); break;
                    case 3: result.Append(") "); break;
                    case 6:
                    case 8: result.Append('-'); break;
                }
                result.Append(digits[i]);
            }

            return result.ToString();
        }
    }
}
