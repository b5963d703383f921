using System.Linq;
using System.Text;

namespace Meldevo.Core
{
    /// <summary>
    /// Russian phone numbers: typed in any form, shown as "+7 (916) 123-45-67".
    /// </summary>
    public static class PhoneNumberFormatter
    {
        private const int NumberLength = 10;

        /// <summary>
        /// The prefixes a number may start with, tried in this order.
        /// </summary>
        private static readonly string[] Codes = { "+7", "8" };

        /// <summary>
        /// The digits after the country prefix: "+7 (916) 123-45-67" and "89161234567" both give
        /// "9161234567"; null gives "".
        /// </summary>
        public static string GetCleanStr(this string phone)
        {
            if (string.IsNullOrEmpty(phone))
            {
                return string.Empty;
            }
            var trimmed = phone.Trim();
            var code = Codes.FirstOrDefault(x => trimmed.StartsWith(x));
            if (code != null)
            {
                trimmed = trimmed.Substring(code.Length);
            }
            return new string(trimmed.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// Formats the digits of a number without its prefix, up to ten of them, adding each
        /// separator only once a digit follows it: "916" gives "+7 (916", "91612345" gives
        /// "+7 (916) 123-45"; no digits give "".
        /// </summary>
        public static string Format(string phone)
        {
            var digits = new string((phone ?? string.Empty).Where(char.IsDigit).Take(NumberLength).ToArray());
            if (digits.Length == 0)
            {
                return string.Empty;
            }
            var sb = new StringBuilder("+7 (");
            for (var i = 0; i < digits.Length; i++)
            {
                if (i == 3)
                {
                    sb.Append(") ");
                }
                else if (i == 6 || i == 8)
                {
                    sb.Append('-');
                }
                sb.Append(digits[i]);
            }
            return sb.ToString();
        }

        public static string FormatWithClean(string phone)
        {
            return Format(GetCleanStr(phone));
        }

        /// <summary>
        /// True when the number has exactly ten digits after its prefix.
        /// </summary>
        public static bool IsValid(string phone)
        {
            return GetCleanStr(phone).Length == NumberLength;
        }
    }
}
