/*
 * Extension methods on FirebaseAnalytics that pack item, price and order data into a Bundle and
 * log one standard e-commerce event per call. The overloads taking a ProductModel read its
 * article, name, category ID and price, then hand them to the string-based overloads. Prices
 * arrive as decimal and are stored as double, and the currency defaults to "RUB" unless the caller
 * passes another.
 */
using Android.OS;
using Firebase.Analytics;
using Meldevo.Core;
using Param = Firebase.Analytics.FirebaseAnalytics.Param;
using Event = Firebase.Analytics.FirebaseAnalytics.Event;

namespace Meldevo.Concept.GoogleAndroid.Extensions
{
    public static class FirebaseExtentions
    {
        public static void AddToCard(this FirebaseAnalytics analytics, string itemId, string itemName,
            string itemCategoryName, long quantity, decimal price, string currency = "RUB")
        {
            var bundle = new Bundle();
            bundle.PutString(Param.ItemId, itemId);
            bundle.PutString(Param.ItemName, itemName);
            bundle.PutString(Param.ItemCategory, itemCategoryName);
            bundle.PutLong(Param.Quantity, quantity);
            // Price is the unit price, while Value is the line total; for example, price 199.90
            // with quantity 3 logs 199.90 and 599.70.
            bundle.PutDouble(Param.Price, (double)price);
            bundle.PutDouble(Param.Value, (double)(price * quantity));
            bundle.PutString(Param.Currency, currency);

            analytics.LogEvent(Event.AddToCart, bundle);
        }

        public static void AddToWishlist(this FirebaseAnalytics analytics, string itemId, string itemName,
            string itemCategoryName, long quantity)
        {
            var bundle = new Bundle();
            bundle.PutString(Param.ItemId, itemId);
            bundle.PutString(Param.ItemName, itemName);
            bundle.PutString(Param.ItemCategory, itemCategoryName);
            bundle.PutLong(Param.Quantity, quantity);

            analytics.LogEvent(Event.AddToWishlist, bundle);
        }

        public static void ViewItem(this FirebaseAnalytics analytics, string itemId, string itemName,
            string itemCategoryName, decimal price, string currency = "RUB")
        {
            var bundle = new Bundle();

            bundle.PutString(Param.ItemId, itemId);
            bundle.PutString(Param.ItemName, itemName);
            bundle.PutString(Param.ItemCategory, itemCategoryName);
            bundle.PutDouble(Param.Price, (double)price);
            // A single viewed item counts as quantity 1, so Value equals Price here.
            bundle.PutDouble(Param.Value, (double)price);
            bundle.PutLong(Param.Quantity, 1);
            bundle.PutString(Param.Currency, currency);

            analytics.LogEvent(Event.ViewItem, bundle);
        }

        public static void ViewItemList(this FirebaseAnalytics analytics, string itemCategoryName)
        {
            var bundle = new Bundle();

            bundle.PutString(Param.ItemCategory, itemCategoryName);

            analytics.LogEvent(Event.ViewItemList, bundle);
        }

        public static void EcommercePurchase(this FirebaseAnalytics analytics, string orderId, decimal fullPrice, string currency = "RUB")
        {
            var bundle = new Bundle();

            bundle.PutString(Param.TransactionId, orderId);
            // The order total goes into Value; no per-item data is attached to the purchase event.
            bundle.PutDouble(Param.Value, (double)fullPrice);
            bundle.PutString(Param.Currency, currency);

            analytics.LogEvent(Event.EcommercePurchase, bundle);
        }

        public static void ViewSearchResults(this FirebaseAnalytics analytics, string searchTerm)
        {
            var bundle = new Bundle();

            bundle.PutString(FirebaseAnalytics.Param.SearchTerm, searchTerm);

            analytics.LogEvent(Event.ViewSearchResults, bundle);
        }

        public static void ViewItem(this FirebaseAnalytics analytics, ProductModel model)
        {
            // A null product logs nothing at all rather than sending an event with empty fields.
            if (model == null) return;

            // The article becomes the item ID, and the numeric category ID is sent as a string in
            // the category field.
            analytics.ViewItem(model.Article, model.Name, model.CategoryID.ToString(), model.Price);
        }

        public static void AddToCard(this FirebaseAnalytics analytics, ProductModel model)
        {
            if (model == null) return;

            // A product added from this overload is always counted as one unit at its current
            // price.
            analytics.AddToCard(model.Article, model.Name, model.CategoryID.ToString(), 1, model.Price);
        }

        public static void AddToWishlist(this FirebaseAnalytics analytics, ProductModel model)
        {
            if (model == null) return;

            analytics.AddToWishlist(model.Article, model.Name, model.CategoryID.ToString(), 1);
        }
    }
}
