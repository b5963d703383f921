/*
 * Relative web service paths for card registration, password change, profile update and card info
 * requests.
 */
namespace Meldevo.CoffeeShop.GoogleAndroid
{
    public static class CoffeeShopUrl
    {
        public static string RegisterCoffeeShopCard = "user/registercard";
        public static string ChangePassword = "user/changepassword";
		public static string UpdateProfile = "user/updateprofile";
		public static string CardInfo = "user/cardinfo";
    }
}
