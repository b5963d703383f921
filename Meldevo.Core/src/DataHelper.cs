/*
 * Extension methods that turn loosely typed values into numbers and return a caller-given default
 * instead of throwing. Floating-point and decimal parsing try ru-RU, then en-US, then the
 * invariant culture, so a comma is first read as the decimal separator. Integer parsing first
 * checks the text against a digit-count pattern and only then converts it.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Meldevo.Core
{
	public static class DataHelper
	{
        /// <summary>
        /// The threshold that IsZero compares against.
        /// </summary>
        public const double Zero = 0.00001;

		private static readonly CultureInfo RuCulture = new CultureInfo("ru-RU");
		private static readonly CultureInfo EnCulture = new CultureInfo("en-US");

		/// <summary>
		/// An optional sign, an optional leading 1, then 1 to 9 digits, so at most ten digits, and
		/// a ten-digit value must start with 1.
		/// </summary>
		private static readonly Regex IntRegex = new Regex(@"^(?:\+|-)?1?\d{1,9}$");
		private static readonly Regex LongRegex = new Regex(@"^(?:\+|-)?1?\d{1,19}$");

		/// <summary>
		/// Finds the first number in the text, with at most one dot or comma: from "12,50 rub" it
		/// takes "12,50".
		/// </summary>
		private static readonly Regex DobleRegex = new Regex(@"(?:\d+[\.\,])?\d+");

		public static double GetDouble(this object value, double defaultValue = 0)
		{
			if (value == null)
				return defaultValue;

            var pr = DobleRegex.Match(value.ToString().RemoveWhitespace()).Value;
            double res;
            // ru-RU goes first so "12,50" reads as 12.5. Text with no number gives an empty match,
            // which all three parses reject, so the default is returned.
            if (!double.TryParse(pr, NumberStyles.Any, RuCulture, out res) &&
                !double.TryParse(pr, NumberStyles.Any, EnCulture, out res) &&
                !double.TryParse(pr, NumberStyles.Any, CultureInfo.InvariantCulture, out res))
                res = defaultValue;
            return res;
		}

        public static float GetFloat(this string value, float defaultValue = 0)
        {
            if (value == null)
                return defaultValue;

            var pr = DobleRegex.Match(value.ToString().RemoveWhitespace()).Value;
            float res;
            if (!float.TryParse(pr, NumberStyles.Any, RuCulture, out res) &&
                !float.TryParse(pr, NumberStyles.Any, EnCulture, out res) &&
                !float.TryParse(pr, NumberStyles.Any, CultureInfo.InvariantCulture, out res))
                res = defaultValue;
            return res;
        }

        public static bool IsZero(this double value)
        {
            // Any negative value also counts as zero here.
            return value < Zero;
        }

		public static int GetInteger(this object value, int defaultValue = 0)
		{
			if (value == null)
				return defaultValue;

			if (!(value is int) && !IntRegex.IsMatch(value.ToString()))
				return defaultValue;

            // A boxed int is returned as is; other values, such as the string "-42", go through
            // Convert after passing the pattern check.
            return value is int ? (int)value : Convert.ToInt32(value);
		}

		public static long GetLong(this object value, long defaultValue)
		{
			if (value == null)
				return defaultValue;

			if (!(value is long) && !LongRegex.IsMatch(value.ToString()))
				return defaultValue;

            return value is long ? (long)value : Convert.ToInt64(value);
		}

		public static decimal GetDecimal(this object value, decimal defaultValue)
		{
			if (value == null)
				return defaultValue;

			// Unlike GetDouble, the whole text is parsed with no number extraction, so "12,50 rub"
			// gives the default.
			var val = value.ToString();
            decimal res;
            if (!decimal.TryParse(val, NumberStyles.Any, RuCulture, out res) &&
                !decimal.TryParse(val, NumberStyles.Any, EnCulture, out res) &&
                !decimal.TryParse(val, NumberStyles.Any, CultureInfo.InvariantCulture, out res))
                res = defaultValue;
            return res;
		}

		public static int GetNearestInteger(this double value) {
			// Math.Round rounds halves to even: 2.5 gives 2 and 3.5 gives 4.
			return Convert.ToInt32 (Math.Round (value));
		}

		public static int GetNearestInteger(this decimal value) {
			return Convert.ToInt32 (Math.Round (value));
		}
	}
}
