/*
 * Normalizes and checks a card CVV. Format keeps only digits, IsValid demands exactly three, and
 * ErrorMessage returns the message text, or empty when valid.
 */
using System.Text.RegularExpressions;

namespace Meldevo.PayOnline
{
    public static class CardCvvValidation
    {
        private static readonly Regex IntRegex = new Regex("[^0-9]");
        private static readonly Regex IntValidRegex = new Regex("^[0-9]{3}$");
        public static string Format(string text)
        {
            text = IntRegex.Replace(text, string.Empty);
            // Digits beyond three are dropped, so "12a34" becomes "1234" and then "123".
            if (text.Length > 3)
            {
                text = text.Substring(0, 3);
            }
            return text;
        }

        public static bool IsValid(string text)
        {
            return IntValidRegex.IsMatch(text);
        }

        public static string ErrorMessage(string text)
        {
            if (!IsValid(text))
            {
                return "Номер CVV2/CVC2 введен неверно";
            }
            return string.Empty;
        }
    }
}
