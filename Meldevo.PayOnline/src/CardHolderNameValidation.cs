/*
 * Normalizes a cardholder name to upper-case Latin letters and checks that it is exactly two words
 * of 1 to 50 letters.
 */
using System.Text.RegularExpressions;

namespace Meldevo.PayOnline
{
    public static class CardHolderNameValidation
    {
        private static readonly Regex Regex = new Regex("[^A-Za-z\\s]");
        private static readonly Regex RegexSpace = new Regex("\\s+");
        private static readonly Regex ValidRegex = new Regex("^[A-Z]{1,50}\\s{1}[A-Z]{1,50}$");
        public static string Format(string text)
        {
            // For example, "ivan  petrov-1" loses "-1" and its double space collapses, giving
            // "IVAN PETROV". Leading or trailing spaces survive and fail IsValid.
            text = Regex.Replace(text, string.Empty);
            text = RegexSpace.Replace(text, " ");
            return text.ToUpper();
        }

        public static bool IsValid(string text)
        {
            return ValidRegex.IsMatch(text);
        }

        public static string ErrorMessage(string text)
        {
            if (!IsValid(text))
            {
                return "Имя владельца карты введен неверно";
            }
            return string.Empty;
        }
    }
}
