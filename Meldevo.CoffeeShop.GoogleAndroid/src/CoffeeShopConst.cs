using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// Storage keys, tab tags, extras and server ids of the coffee shop's own screens.
    /// </summary>
    public static class CoffeeShopConst
    {
        /// <summary>
        /// InternalStorage key of the ids of the cities with the personal cabinet (the VIP cities).
        /// </summary>
        public const string VipSities = "VipSities";

        /// <summary>
        /// SharedPrefs key: whether the menu shows the profile and send-coffee rows.
        /// </summary>
        public const string IsProfileInMenu = "IsProfileInMenu";

        public const string Cards = "Cards";

        public const string PersonalData = "PersonalData";

        /// <summary>
        /// Result extra of the card registration screen: true once a card was added.
        /// </summary>
        public const string CardHasAdded = "CardHasAdded";

        /// <summary>
        /// Article id of the rules of the loyalty programme (the agreement page).
        /// </summary>
        public const int AgreementId = 304;

        /// <summary>
        /// Company id under which discount cards are registered.
        /// </summary>
        public static int DiscountCardRegisterId => LocalSettings.CompanyId;
    }
}
