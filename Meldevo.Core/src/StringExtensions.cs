/*
 * String and number helpers for HTML text, word forms that depend on a count, prices, query
 * strings, cache keys, settings, host names and clothing sizes. Prices flow through a chain:
 * ToRubles calls StringPriceFormatted, which fills its format with the output of StringPrice.
 * SortSize reads the shared static SizesDictionary to rank letter sizes. GetSetting reads
 * LocalSettings.xml from the working directory on every call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Meldevo.Core
{
	public static class StringExtensions
	{
		public static string HtmlClear(this string htmlText)
		{
			// "&amp;" is decoded after "&lt;" and "&gt;", so "&amp;lt;" becomes "&lt;", not "<".
			// Null gives "".
			return htmlText?.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&").Replace("&nbsp;", " ")
				.Replace("&quot;", "\"").Replace("quot", "\"").Replace("&apos;", "'").Replace("&#40;", "(")
				.Replace("&#41;", ")").Replace("&mdash;", "-").Replace("&deg", "°").Replace("&#37;", "%")
				.Replace("&laquo;", "\"").Replace("&raquo;", "\"") ?? "";
		}

		public static string DeleteHtmlTags(this string htmlText)
		{
			// Tags and the two entities are removed with nothing put in their place, so "a<br>b"
			// becomes "ab".
			var fixedString = Regex.Replace(htmlText ?? "", @"<[^>]+>|&nbsp;|&quot;", "").Trim();
			// Only runs of two or more whitespace characters collapse, so "a   b" becomes "a b"
			// while a single tab stays.
			return Regex.Replace(fixedString, @"\s{2,}", " ");
		}

		public static string RemoveWhitespace(this string input)
		{
			return Regex.Replace(input, @"\s+", "");
		}

		public static bool IsEmpty(this string text)
		{
			return string.IsNullOrEmpty(text);
		}

		public static bool IsEmptyAndWhiteSpace(this string text)
		{
			return string.IsNullOrWhiteSpace(text);
		}

		public static string Repeat(this char chatToRepeat, int repeat)
		{
			return new string(chatToRepeat, repeat);
		}

		/// <summary>
		/// Picks a word form from three variants: [0] for counts ending in 1 except 11, [1] for
		/// counts ending in 2–4 except 12–14, and [2] for the rest. For example, 21 gives [0], 22
		/// gives [1], and 12 and 0 give [2].
		/// </summary>
		public static string LastLetter(int quantity, IList<string> variants)
		{
			// Math.Abs throws OverflowException for int.MinValue.
			quantity = Math.Abs(quantity);
			string word;
			if (quantity.ToString().IndexOf('.') > -1)
			{
				word = variants[1];
			}
			else
			{
				word = quantity % 10 == 1 && quantity % 100 != 11
					? variants[0]
					: quantity % 10 >= 2 && quantity % 10 <= 4 && (quantity % 100 < 10 || quantity % 100 >= 20)
						? variants[1]
						: variants[2];
			}
			return word;
		}

		public static string LastLetter(this int quantity, string one, string two, string many)
		{
			return LastLetter(quantity, new List<string> { one, two, many });
		}

		/// <summary>
		/// The number the text holds, or 0 when it holds none.
		/// </summary>
		public static int ToInt32(this string value)
		{
			return value.GetInteger();
		}

		/// <summary>
		/// The values joined by separator, for example "S,M".
		/// </summary>
		public static string GetSeparated(this string[] values, char separator)
		{
			return string.Join(separator.ToString(), values);
		}

		/// <summary>
		/// The price in roubles, for example "1 250 ₽".
		/// </summary>
		public static string ToRubles(this decimal price)
		{
			return price.StringPriceFormatted("{0} ₽");
		}

		/// <summary>
		/// Wraps HTML content into a page with the given text colour and background.
		/// </summary>
		public static string DecorateContentWithBackground(this string content, string color, string background)
		{
			return string.Format("<html><body style=\"color:{0};background-color:{1}\">{2}</body></html>", color, background, content);
		}

		/// <summary>
		/// Each parameter is appended as "_" plus its text, so "list" with 5 and "a" gives
		/// "list_5_a". A null parameter adds only "_".
		/// </summary>
		public static string GetKey(this string key, List<object> cacheParams)
		{
			var sb = new StringBuilder(key);
			foreach (var param in cacheParams)
			{
				sb.AppendFormat("_{0}", param);
			}
			return sb.ToString();
		}

		public static string StringPrice(this decimal price)
		{
			var tryDoublePrice = price;
			// Whole amounts drop the decimals, and Trim removes the literal spaces left by unused
			// "#" groups. For example, 1250 gives "1 250", 1250.5 gives "1 250.50", and 50 gives
			// "50".
			return tryDoublePrice - Math.Floor(tryDoublePrice) > 0
				? tryDoublePrice.ToString("# ### ##0.00", CultureInfo.InvariantCulture).Trim()
				: tryDoublePrice.ToString("# ### ##0").Trim();
		}

		public static string StringPrice(this double price)
		{
			var tryDecimalPrice = price;
			return tryDecimalPrice - Math.Floor(tryDecimalPrice) > 0
				? tryDecimalPrice.ToString("# ### ##0.00", CultureInfo.InvariantCulture).Trim()
				: tryDecimalPrice.ToString("# ### ##0").Trim();
		}

		public static string StringPricePrecision(this double price)
		{
			var res = price;
			// Truncates rather than rounds, so 12.349 becomes 12.34 and is shown with the current
			// culture's decimal separator.
			res = Math.Truncate(100 * res) / 100;
			return res.ToString("# ##0.00", CultureInfo.CurrentCulture);
		}

		public static string StringPricePrecision(this decimal price)
		{
			var res = price;
			res = Math.Truncate(100 * res) / 100;
			return res.ToString("# ##0.00", CultureInfo.CurrentCulture);
		}

		public static Dictionary<string, string> GetQueryParameters(this string dataWithQuery)
		{
			var parameters = new Dictionary<string, string>();
			// Parameters come from the text after the first '?' or '#', or from the whole string
			// when neither is present. For example, "p?a=1&b" gives a=1 and b with an empty value.
			var path = dataWithQuery.Split(new[] { '?', '#' });
			if (path.Length > 0)
			{
				var parameterStr = path.Length > 1 ? path[1] : path[0];
				if (!string.IsNullOrEmpty(parameterStr))
				{
					var splittedParameters = parameterStr.Split(new[] { '&' });
					foreach (var p in splittedParameters)
					{
						if (p.IndexOf('=') > -1)
						{
							var pair = p.Split(new[] { '=' });
							// Only the part between the first and second '=' is kept as the value.
							// A repeated key makes Dictionary.Add throw ArgumentException.
							parameters.Add(pair[0], pair[1]);
						}
						else
						{
							parameters.Add(p, string.Empty);
						}
					}
				}
			}
			return parameters;
		}

		public static string StringPriceFormatted(this decimal price, string format)
		{
			return string.Format(format, StringPrice(price));
		}

		public static string StringPriceFormatted(this double price, string format)
		{
			return string.Format(format, StringPrice(price));
		}

		public static string GetSetting(string settingTag)
		{
			var docsetting = XDocument.Load("LocalSettings.xml");
			var element = docsetting.Descendants(settingTag);
			// Returns the value of the first element with that name at any depth, or null when
			// none exists.
			return element?.FirstOrDefault()?.Value;
		}

		public static string GetDomainName(this string host)
		{
			var index = host.LastIndexOf('.');
			for (var num = 3; index > 0 && index >= num - 3; num = index, index = host.LastIndexOf('.', num - 1))
			{
			}
			// With no dot, index is -1 and the whole host is returned.
			return host.Substring(index + 1);
		}

		/// <summary>
		/// Способ сортировки для размеров: по размерности.<br />
		/// Сначала цифры, потом английские, а потом остальные
		/// </summary>
		/// <param name="sizes">Размеры</param>
		/// <returns>Отсортированный массив размеров</returns>
		public static List<string> SortSize(this List<string> sizes)
		{
			// Letter sizes must be keys of SizesDictionary after ToUpper and made only of optional
			// leading digits followed by letters or hyphens, as in "3XL" or "xs-s".
			var letters = sizes.Where(item => SizesDictionary.ContainsKey(item.ToUpper()) && Regex.IsMatch(item, @"^\d*[a-zA-Z-]+$"));
			var numbers = sizes.Where(item => Regex.IsMatch(item, @"^\d+((\.|,)\d+)?$"));
			// Values that are neither numbers nor known letter sizes are kept, duplicates
			// included, and sorted with the default string comparison.
			var others = sizes.Where(item => letters.All(l => l != item) && numbers.All(n => n != item)).ToList();
			var orderedLetters = letters.OrderBy(item => SizesDictionary[item.ToUpper()]).ToList();
			var orderedNumbers = numbers.OrderBy(item => float.Parse(item.Replace(',', '.'), CultureInfo.InvariantCulture)).ToList();
			others.Sort();
			// For example, "M", "42", "S" and "one size" come out as "42", "S", "M", "one size".
			return orderedNumbers.Concat(orderedLetters).Concat(others).ToList();
		}

		/// <summary>
		/// Нормальная размерность английских размеров
		/// </summary>
		public static Dictionary<string, int> SizesDictionary = new Dictionary<string, int>
		{
			{"XXXS", 1},
			{"3XS", 1},
			{"XXS", 2},
			{"2XS", 2},
			{"XS", 3},
			{"XS-S", 4},
			{"XS-XL", 5},
			{"S", 6},
			{"S-M", 7},
			{"M", 8},
			{"M-L", 9},
			{"L", 10},
			{"XL", 11},
			{"XXL", 12},
			{"2XL", 12},
			{"XXXL", 13},
			{"3XL", 13},
			{"XXXXL", 14},
			{"4XL", 14}
		};
	}
}
