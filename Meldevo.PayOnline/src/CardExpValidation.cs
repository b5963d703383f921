/*
 * Normalizes and checks the card's expiry month and two-digit year. Month checks use a regex for
 * 01 to 12, year checks use Year.GetList, and each Error method returns empty when valid.
 */
using System.Text.RegularExpressions;

namespace Meldevo.PayOnline
{
    public static class CardExpValidation
    {
        private static readonly Regex IntRegex = new Regex("[^0-9]");
        private static readonly Regex MonthValidRegex = new Regex("^([0]{1}[1-9]{1}|[1]{1}[0-2]{1})$");
        public static string Format(string text)
        {
            text = IntRegex.Replace(text, string.Empty);
            int input;
            // Single digits gain a leading zero and longer runs are cut to two, so "7" gives "07"
            // and "123" gives "12". "0" stays "0", and digits too large for int fail TryParse and
            // come back uncut.
            if (int.TryParse(text, out input))
            {
                if (input > 0)
                {
                    text = input.ToString("0#");
                }
                if (text.Length > 2)
                {
                    text = text.Substring(0, 2);
                }
            }
            return text;
        }

        public static bool IsMonthValid(string text)
        {
            return MonthValidRegex.IsMatch(text);
        }

        public static bool IsYearValid(string text)
        {
            return Year.GetList().Contains(text);
        }

        public static string ErrorMonthMessage(string text)
        {
            if (!IsMonthValid(text))
            {
                return "Месяц указан неверно (ММ)";
            }
            return string.Empty;
        }

        public static string ErrorYearMessage(string text)
        {
            if (!IsYearValid(text))
            {
                return "Год указан неверно (ГГ)";
            }
            return string.Empty;
        }
    }
}
