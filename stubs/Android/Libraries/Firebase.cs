// Stands in for Xamarin.Firebase.Analytics (Firebase.Analytics): events are recorded by the host, not sent.
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace Firebase.Analytics
{
    public sealed class FirebaseAnalytics : Java.Lang.Object
    {
        static readonly FirebaseAnalytics _instance = new FirebaseAnalytics();
        public static FirebaseAnalytics GetInstance(Context context) => _instance;

        public void LogEvent(string name, Bundle @params) =>
            AndroidHost.RecordAnalytics("Firebase " + name + (@params == null ? "" : " " + string.Join(" ", @params.KeySet().Select(k => k + "=" + @params.Get(k)))));

        /// <summary>
        /// The user property, user ID, current screen and collection switch are all dropped here,
        /// so turning collection off does not stop LogEvent from recording, unlike Firebase
        /// Analytics.
        /// </summary>
        public void SetUserProperty(string name, string value) { }
        public void SetUserId(string id) { }
        public void SetCurrentScreen(Android.App.Activity activity, string screenName, string screenClassOverride) { }
        public void SetAnalyticsCollectionEnabled(bool enabled) { }

        public static class Event
        {
            public const string AddToCart = "add_to_cart";
            public const string AddToWishlist = "add_to_wishlist";
            public const string BeginCheckout = "begin_checkout";
            public const string EcommercePurchase = "ecommerce_purchase";
            public const string Search = "search";
            public const string SelectContent = "select_content";
            public const string ViewItem = "view_item";
            public const string ViewItemList = "view_item_list";
            public const string ViewSearchResults = "view_search_results";
        }

        public static class Param
        {
            public const string Currency = "currency";
            public const string ItemCategory = "item_category";
            public const string ItemId = "item_id";
            public const string ItemName = "item_name";
            public const string Price = "price";
            public const string Quantity = "quantity";
            public const string SearchTerm = "search_term";
            public const string TransactionId = "transaction_id";
            public const string Value = "value";
        }
    }
}
