/*
 * Checks the InputValidators rules behind the order and address forms. Each validator returns null
 * for valid input or a ready user message. AddErrorMessage gathers the non-null messages into one
 * text, one per line.
 */
using System.Text;
using Meldevo.Core;
using Xunit;

namespace Meldevo.Tests.Core
{
    public class InputValidatorsTests
    {
        /// <summary>
        /// A blank value and one with only "+" and spaces both count as missing. Ten or twelve
        /// digits are rejected, while eleven digits pass with or without formatting.
        /// </summary>
        [Theory]
        [InlineData("", "Введите номер телефона")]
        [InlineData(" + ", "Введите номер телефона")]
        [InlineData("+7 (916) 123-45-6", "Введите корректный номер телефона")]
        [InlineData("916123456789", "Введите корректный номер телефона")]
        [InlineData("+7 (916) 123-45-67", null)]
        [InlineData("89161234567", null)]
        public void Phone(string phone, string expected)
        {
            Assert.Equal(expected, InputValidators.ValidatePhone(phone));
        }

        [Theory]
        [InlineData(" ", "Введите email")]
        [InlineData("a@b", "Введите корректный email")]
        [InlineData("ivan petrov@mail.ru", "Введите корректный email")]
        [InlineData("ivan.petrov+shop@mail.ru", null)]
        public void Email(string email, string expected)
        {
            Assert.Equal(expected, InputValidators.ValidateEmailAdress(email));
        }

        [Theory]
        [InlineData(null, "Введите ваше имя", "Введите вашу фамилию")]
        [InlineData("  ", "Введите ваше имя", "Введите вашу фамилию")]
        [InlineData("Иван", null, null)]
        public void NameAndSurname(string value, string nameMessage, string surnameMessage)
        {
            Assert.Equal(nameMessage, InputValidators.ValidateUserName(value));
            Assert.Equal(surnameMessage, InputValidators.ValidateUserSurname(value));
        }

        [Theory]
        [InlineData("", "Введите адрес", "Введите город", "Введите улицу", "Введите дом")]
        [InlineData("Ленина", null, null, null, "Введите корректный номер дома")]
        [InlineData("12a", null, null, null, "Введите корректный номер дома")]
        [InlineData("12", null, null, null, null)]
        public void Address(string value, string address, string city, string street, string house)
        {
            Assert.Equal(address, InputValidators.ValidateUserAddress(value));
            Assert.Equal(city, InputValidators.ValidateUserCity(value));
            Assert.Equal(street, InputValidators.ValidateUserStreet(value));
            Assert.Equal(house, InputValidators.ValidateUserHouse(value));
        }

        [Fact]
        public void ErrorMessagesGoOnePerLineAndNullsAreSkipped()
        {
            var sb = new StringBuilder();
            InputValidators.AddErrorMessage(InputValidators.ValidateUserName("Иван"), sb);
            // A lone "+" gets the same "missing" message as an empty phone.
            InputValidators.AddErrorMessage(InputValidators.ValidatePhone("+"), sb);
            InputValidators.AddErrorMessage(InputValidators.ValidateUserHouse("12a"), sb);
            // The null result for a valid name adds nothing. Each message ends with a newline, so
            // splitting leaves a trailing empty string.
            Assert.Equal(new[] { "Введите номер телефона", "Введите корректный номер дома", "" },
                sb.ToString().Split(System.Environment.NewLine));
        }
    }
}
