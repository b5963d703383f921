/*
 * Formats a card number as up to sixteen digits grouped in fours. It reports whether the number is
 * exactly sixteen digits once whitespace is ignored, so Format's own output passes the check.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace Meldevo.PayOnline
{
    public static class CardNumberValidation
    {
        private static readonly Regex IntRegex = new Regex("[^0-9]");
        private static readonly Regex IntValidRegex = new Regex("^[0-9]{16}$");
        private static readonly Regex RegexSpace = new Regex("\\s+");

        public static string Format(string cardNumber)
        {
            cardNumber = IntRegex.Replace(cardNumber, string.Empty);
            // For example, "4111-1111 1111 11112" has seventeen digits and is cut to sixteen. The
            // loop then puts a space before indexes 4, 8 and 12, giving "4111 1111 1111 1111".
            if (cardNumber.Length > 16)
            {
                cardNumber = cardNumber.Substring(0, 16);
            }
            var sb = new StringBuilder();
            for (int i = 0; i < cardNumber.Length; i++)
            {
                if (i != 0 && i % 4 == 0)
                {
                    sb.Append(" ");
                }
                sb.Append(cardNumber.Substring(i, 1));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Extension method that removes all whitespace, undoing Format's grouping.
        /// </summary>
        public static string ClearSpaces(this string cardNumber)
        {
            return RegexSpace.Replace(cardNumber, string.Empty);
        }

        private static bool IsValid(string cardNumber)
        {
            return IntValidRegex.IsMatch(ClearSpaces(cardNumber));
        }
       
        public static string ErrorMessage(string cardNumber)
        {
            if (!IsValid(cardNumber))
            {
                return "Номер карты введен неверно";
            }
            return string.Empty;
        }
    }
}
