using Android.App;
using Meldevo.Core;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// Registration checks of the coffee shop: each returns the message to show, or null when the
    /// value passes.
    /// </summary>
    public static class CoffeeShopValidators
    {
        public static string ValidateUserName(string login)
        {
            return InputValidators.NotNullValidate(login, Application.Context.GetString(Resource.String.validator_message_login));
        }

        /// <summary>
        /// A password of any length passes; an empty one only when it is not required.
        /// </summary>
        public static string ValidatePasswordAnyLenght(string password, bool isRequired)
        {
            return isRequired && string.IsNullOrEmpty(password) ? Application.Context.GetString(Resource.String.validator_password_empty) : null;
        }

        public static string ValidatePasswordsMatch(string password, string repeatPassword)
        {
            return password != repeatPassword ? Application.Context.GetString(Resource.String.validator_repeat_password) : null;
        }
    }
}
