/*
 * Form-field checks that each return null when the value passes and a user-facing message when it
 * fails. Callers pass each result to AddErrorMessage, which appends only non-null messages as
 * lines to a StringBuilder, so an empty builder means every check passed. The checks look only at
 * emptiness, length, a number parse or a pattern; the phone format check is handed to
 * PhoneNumberFormatter.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace Meldevo.Core
{
    public static class InputValidators
    {
        private const string EmailPattern = @"^[a-zA-Z0-9_.+-]+@[a-zA-Z0-9-]+\.[a-zA-Z0-9-.]+$";

        public static string NotNullValidate(string value, string name)
        {
            if (String.IsNullOrWhiteSpace(value))
                return String.Format("Введите {0}", name);
            return null;
        }

        /// <summary>
        /// Only null fails here; a string argument binds to the string overload instead of this
        /// one.
        /// </summary>
        public static string NotNullValidate(Object value, string name)
        {
            if (value == null)
                return String.Format("Выберите {0}", name);
            return null;
        }

        public static string IntValidate(string value, string name)
        {
            int res;
            // TryParse fails on null, empty text, decimals and values outside the Int32 range, and
            // each of these gives the message.
            if (Int32.TryParse(value, out res))
                return null;
            return String.Format("Введите корректный {0}", name);
        }

        public static string UIntValidate(string value, string name)
        {
            uint res;
            if (UInt32.TryParse(value, out res))
                return null;
            return String.Format("Введите корректный {0}", name);
        }

        public static string ValidateUserName(string userName)
        {
            if(String.IsNullOrWhiteSpace(userName))
                return "Введите ваше имя";
            return null;
        }

        public static string ValidateUserSurname(string userSurname)
        {
            if (String.IsNullOrWhiteSpace(userSurname))
                return "Введите вашу фамилию";
            return null;
        }

        public static string ValidatePassword(string password, bool isShowMessage = true)
        {
            if (String.IsNullOrWhiteSpace(password))
                return "Введите пароль";
            // With isShowMessage false, only emptiness is checked and any length passes.
            if (isShowMessage && password.Length < 6)
                return "Пароль должен быть не менее 6 символов";
            return null;
        }

        public static string ValidatePassword(string password, int minlength, bool isShowMessage = true)
        {
            if (String.IsNullOrWhiteSpace(password))
                return "Введите пароль";
            if (isShowMessage && password.Length < minlength)
                return String.Format("Пароль должен быть не менее {0} символов", minlength);
            return null;
        }

        public static string ValidateConfirmPassword(string password, string confirmPassword)
        {
            // This reuses the six-character rule, so past this point password is not null; a null
            // confirmPassword then simply does not match.
            var passwordResult = ValidatePassword(password);
            if (passwordResult != null)
                return passwordResult;
            if (!password.Equals(confirmPassword))
                return "Пароли не совпадают";
            return null;
        }

        public static string ValidateEmailAdress(string email, bool checkByContains = false)
        {
            if(String.IsNullOrWhiteSpace(email))
                return "Введите email";
            
            // This rejects only when neither @ nor a dot is present; the pattern below runs either
            // way.
            if(checkByContains && (!email.Contains("@") && !email.Contains(".")) )
                return "Введите корректный email";

            if(!Regex.IsMatch(email, EmailPattern))
                return "Введите корректный email";

            return null;
        }

        public static string ValidatePhone(string phoneNumber, bool validatePhone = true)
        {
            // A lone plus sign, even with spaces around it, counts as empty.
            if(String.IsNullOrWhiteSpace(phoneNumber) || phoneNumber.Trim() == "+")
                return "Введите номер телефона";

            if (validatePhone && !PhoneNumberFormatter.IsValid(phoneNumber))
                return "Введите корректный номер телефона";
            return null;
        }
        
        public static string ValidateUserIndex(string userIndex, int digitsCount = 6)
        {
            if (String.IsNullOrWhiteSpace(userIndex))
                return "Введите индекс";

            // This counts characters, not digits: with the default of 6, "12345a" passes and a
            // space followed by six digits fails.
            if (userIndex.Length != digitsCount)
                return "Введите корректный индекс";
            return null;
        }

        public static string ValidateUserAddress(string userAddress)
        {
            if (String.IsNullOrWhiteSpace(userAddress))
                return "Введите адрес";
            return null;
        }

        public static string ValidateUserCity(string userCity)
        {
            if (String.IsNullOrWhiteSpace(userCity))
                return "Введите город";
            return null;
        }

        public static string ValidateUserStreet(string userStreet)
        {
            if (String.IsNullOrWhiteSpace(userStreet))
                return "Введите улицу";
            return null;
        }

        /// <summary>
        /// A one-argument call binds here rather than to the overload with a default digit count,
        /// so such calls skip the length check.
        /// </summary>
        public static string ValidateUserIndex(string userIndex)
        {
            if (String.IsNullOrWhiteSpace(userIndex))
                return "Введите индекс";
            return null;
        }
        /// <summary>
        /// The house is kept as a number (AddressModel.House), so text such as "12a" fails.
        /// </summary>
        public static string ValidateUserHouse(string userHouse)
        {
            if (String.IsNullOrWhiteSpace(userHouse))
                return "Введите дом";
            int house;
            if (!Int32.TryParse(userHouse, out house))
                return "Введите корректный номер дома";
            return null;
        }

        public static void AddErrorMessage(string message, StringBuilder sb)
        {
            if (message == null)
            {
                return;
            }
            sb.AppendLine(message);
        }

        public static string ValidateCardNumber(string cardNumber)
        {
            // cardNumber must not be null; exactly 13 characters passes, whatever those characters
            // are.
            if (cardNumber.Length == 13)
            {
                return null;
            }
            return "Введите корректный номер карты";
        }
    }
}
