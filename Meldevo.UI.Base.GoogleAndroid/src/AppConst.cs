/*
 * Shared constant keys and settings: intent extra names, storage and preference keys, tab tags,
 * plus a few numbers such as the page size and the filter request code. Code that writes a value
 * and code that reads it must use the same key, so changing a string here changes every lookup
 * that uses it.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class AppConst
    {
        public const string IsLoadedFromPush = "is_loaded_from_push";

        /// <summary>
        /// Sentinel value of -1; nothing shown here reads it.
        /// </summary>
        public static int EmptyContent = -1;

        /// <summary>
        /// Page size that ProductsActivity sends as RecordsPerPage on each product request.
        /// </summary>
        public static int RecordsPerPage = 48;

        /// <summary>
        /// Stored as a literal Cyrillic string, so any comparison with it depends on the exact
        /// text.
        /// </summary>
        public static string ColorKey = "Цвет";

		public static char DefautSeparator = ';';

        public static string DateFormat = "dd.MM.yyyy";

        public static string PhoneString = "phone";

        public static string BasketKey = "Basket";

        public static string FavoriteKey = "Favorite";

        public static string CountryName = "CountryName";

        public static string DeliveryTypesModel = "DeliveryTypesModel";

        public static string DeliveryDate = "DeliveryDate";

        /// <summary>
        /// ProductsActivity reads this extra as a string and parses it to a long category id.
        /// </summary>
        public static string CategoryKey = "Category";

        public static string ParentCategoryKey = "ParentCategory";

        public static string ProductKey = "Product";

        public static string ProductNameKey = "ProductName";

        public static string CategoryNameKey = "CategoryName";

        public static string SearchKey = "Search";

        /// <summary>
        /// RegionsActivity saves the chosen Region object under this key with InternalStorage.Save.
        /// </summary>
        public static string RegionKey = "Region";

        public static string DescriptionKey = "Description";

        public static string NewsKey = "News";

        public static string ThanksKey = "Thanks";

        public static string UserKey = "User";

        public static string OrdersHistoryKey = "OrdersHistory";
        
        public static string PushKey = "Push";

        public static string PushIdKey = "PushId";

        public static string DeliveryKey = "Delivery";

        public static string SelectShopTargetKey = "SelectShopTarget";

        public static string ShopKey = "Shop";

        public static string ShopLocation = "ShopLocation";

        public static string IsSelectEnableKey = "IsSelectEnable";

        public static string MfcCardNumberKey = "MfcCardNumberKey";

        public static string MfcCardPictireKey = "MfcCardPictireKey";

        public static string PageKey = "PageKey";

        public static string PageNameKey = "PageNameKey";

        /// <summary>
        /// Extra that holds the serialized ProductFilterModel returned from the filter screen.
        /// </summary>
        public static string FilterKey = "Filter";

        public static string FilterBaseKey = "FilterBase";

        public static string SkipOrder = "SkipOrder";

        public static string UserDiscountCardKey = "USER_DISCOUNT_CARD";

        /// <summary>
        /// ProductsActivity.OnActivityResult applies a filter result only when the request code
        /// equals this value.
        /// </summary>
        public static int RequestCodeFilter = 1;

        public static string BasketState = "BasketState";

        public static string DescriptionTabSpec = "description";

        /// <summary>
        /// The value is spelled exactly as written, and code that selects the tab must use the same
        /// spelling.
        /// </summary>
        public static string CharacteristicsTabSpec = "characterisitcs";

        public static string ActivityTitle = "activity_title";

        public static string FeedbackQrCode = "feedback_qr_code"; 
        
        public static string IsSearch = "is_search"; 

        public static string ShopSettingConst = "ShopSettings";

        public static string PushIdKeyBasket = "messageIdForBasket";

        public static string PushBasketMessage = "messageForBasket"; 

        public static string TransactionModel = "transaction_model"; 

        public static string OrderModel = "order_model"; 

		public static string FilterUsedForResult = "filter_used_for_result";

        public static string Position = "position";

        public static string LookbookId = "lookbook_id";

        public static string LookbookTitle = "lookbook_title";

		public static string OrderId = "order_id";

        public static string IsPromocodeValid = "is_promocode_valid";

        /// <summary>
        /// The app_orientation value that leaves the orientation to the system.
        /// </summary>
        public static class Orientations
        {
            /// <summary>
            /// A const, unlike most of the keys above, which are mutable static fields.
            /// </summary>
            public const string All = "All";
        }
    }
}
