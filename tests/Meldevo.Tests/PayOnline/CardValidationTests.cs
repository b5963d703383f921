/*
 * Checks the PayOnline card form helpers. Each field has a Format that rewrites typed text and an
 * error check that returns an empty string when the value passes or a user message when it does
 * not. The expiry year is checked against the years the form itself offers.
 */
using System;
using Meldevo.PayOnline;
using Xunit;

namespace Meldevo.Tests.PayOnline
{
    public class CardValidationTests
    {
        [Theory]
        [InlineData("4111 1111 1111 1111", "")]
        [InlineData("4111111111111111", "")]
        [InlineData("4111 1111 1111 111", "Номер карты введен неверно")]
        [InlineData("4111 1111 1111 11112", "Номер карты введен неверно")]
        [InlineData("4111-1111-1111-1111", "Номер карты введен неверно")]
        public void CardNumber(string number, string expected)
        {
            Assert.Equal(expected, CardNumberValidation.ErrorMessage(number));
        }

        [Theory]
        [InlineData("4111", "4111")]
        [InlineData("41111", "4111 1")]
        [InlineData("4111-2222 3333x44445555", "4111 2222 3333 4444")]
        public void CardNumberIsTypedInGroupsOfFour(string typed, string expected)
        {
            var formatted = CardNumberValidation.Format(typed);
            Assert.Equal(expected, formatted);
            Assert.Equal(expected.Replace(" ", ""), formatted.ClearSpaces());
        }

        [Theory]
        [InlineData("01", true)]
        [InlineData("09", true)]
        [InlineData("12", true)]
        [InlineData("00", false)]
        [InlineData("13", false)]
        [InlineData("1", false)]
        [InlineData("010", false)]
        [InlineData("112", false)]
        public void ExpiryMonth(string month, bool valid)
        {
            Assert.Equal(valid, CardExpValidation.IsMonthValid(month));
            Assert.Equal(valid ? "" : "Месяц указан неверно (ММ)", CardExpValidation.ErrorMonthMessage(month));
        }

        [Fact]
        public void ExpiryYearsTheFormOffersPassAndOthersFail()
        {
            foreach (var offered in Year.GetList())
            {
                Assert.Equal("", CardExpValidation.ErrorYearMessage(offered));
            }
            // Last year, eleven years ahead and a four-digit year are all rejected.
            foreach (var other in new[] { DateTime.Now.AddYears(-1).ToString("yy"), DateTime.Now.AddYears(11).ToString("yy"), "2030" })
            {
                Assert.Equal("Год указан неверно (ГГ)", CardExpValidation.ErrorYearMessage(other));
            }
        }

        [Theory]
        [InlineData("1", "01")]
        [InlineData("m7", "07")]
        [InlineData("123", "12")]
        [InlineData("", "")]
        public void ExpiryIsTypedAsTwoDigits(string typed, string expected)
        {
            Assert.Equal(expected, CardExpValidation.Format(typed));
        }

        [Theory]
        [InlineData("123", "123", "")]
        [InlineData("12", "12", "Номер CVV2/CVC2 введен неверно")]
        [InlineData("1a2b3c4", "123", "Номер CVV2/CVC2 введен неверно")]
        public void Cvv(string typed, string formatted, string message)
        {
            Assert.Equal(formatted, CardCvvValidation.Format(typed));
            Assert.Equal(message, CardCvvValidation.ErrorMessage(typed));
        }

        [Theory]
        [InlineData("ivan   petrov", "IVAN PETROV", "")]
        [InlineData("Иван Петров", " ", "Имя владельца карты введен неверно")]
        [InlineData("ivan", "IVAN", "Имя владельца карты введен неверно")]
        [InlineData("anna-maria smith", "ANNAMARIA SMITH", "")]
        public void HolderName(string typed, string formatted, string message)
        {
            Assert.Equal(formatted, CardHolderNameValidation.Format(typed));
            Assert.Equal(message, CardHolderNameValidation.ErrorMessage(CardHolderNameValidation.Format(typed)));
        }
    }
}
