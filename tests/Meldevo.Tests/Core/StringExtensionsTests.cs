/*
 * Checks the Meldevo.Core string helpers: Russian plural choice by count, grouped price text, HTML
 * entity decoding and garment size ordering. The size test fixes the invariant culture and
 * restores the caller's afterwards.
 */
using System.Collections.Generic;
using System.Globalization;
using Meldevo.Core;
using Xunit;

namespace Meldevo.Tests.Core
{
    public class StringExtensionsTests
    {
        [Theory]
        [InlineData(1, "голос")]
        [InlineData(2, "голоса")]
        [InlineData(0, "голосов")]
        [InlineData(11, "голосов")]
        [InlineData(12, "голосов")]
        [InlineData(-3, "голоса")]
        public void LastLetter(int quantity, string expected)
        {
            Assert.Equal(expected, quantity.LastLetter("голос", "голоса", "голосов"));
        }

        [Theory]
        [InlineData("1250", "1 250")]
        [InlineData("1234567.5", "1 234 567.50")]
        [InlineData("99.9", "99.90")]
        [InlineData("0", "0")]
        public void Price(string price, string expected)
        {
            var value = decimal.Parse(price, CultureInfo.InvariantCulture);
            Assert.Equal(expected, value.StringPrice());
            Assert.Equal(expected + " руб.", value.StringPriceFormatted("{0} руб."));
        }

        [Theory]
        [InlineData("Кофе &quot;Арабика&quot; &amp; чай", "Кофе \"Арабика\" & чай")]
        [InlineData("&amp;lt;b&amp;gt;", "&lt;b&gt;")]
        [InlineData(null, "")]
        public void HtmlClear(string text, string expected)
        {
            Assert.Equal(expected, text.HtmlClear());
        }

        [Theory]
        [InlineData("XL;M;s", "s;M;XL")]
        [InlineData("44;40;42.5;38,5", "38,5;40;42.5;44")]
        [InlineData("XL;One size;40;S", "40;S;XL;One size")]
        [InlineData("XL;M-L;S;2XL", "S;M-L;XL;2XL")]
        public void SizesSortNumbersThenLettersThenTheRest(string sizes, string expected)
        {
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal(expected, string.Join(";", new List<string>(sizes.Split(';')).SortSize()));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
