/*
 * Extension methods that pack e-commerce details into a Bundle under the standard Firebase
 * Analytics parameter keys and log one event per call. Prices arrive as decimal and are cast to
 * double for the Bundle, and the currency defaults to RUB. The ProductModel overloads do nothing
 * for a null model. Otherwise they pass the article as the item id, the category id as text and a
 * quantity of 1.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Firebase.Analytics;
using Meldevo.Core;

namespace Meldevo.Zenritor.GoogleAndroid.Extentions
{
	public static class FirebaseExtentions
	{
		public static void AddToCard(this FirebaseAnalytics analytics,
		  string itemId, string itemName, string itemCategoryName, long quantity, decimal price,
		  string currency = "RUB")
		{
			var bundle = new Bundle();
			bundle.PutString(FirebaseAnalytics.Param.ItemId, itemId);
			bundle.PutString(FirebaseAnalytics.Param.ItemName, itemName);
			bundle.PutString(FirebaseAnalytics.Param.ItemCategory, itemCategoryName);
			bundle.PutLong(FirebaseAnalytics.Param.Quantity, quantity);
			bundle.PutDouble(FirebaseAnalytics.Param.Price, (double)price);
			// Value is the line total. Example: a price of 150 with a quantity of 3 logs a value
			// of 450.
			bundle.PutDouble(FirebaseAnalytics.Param.Value, (double)(price * quantity));
			bundle.PutString(FirebaseAnalytics.Param.Currency, currency);

			analytics.LogEvent(FirebaseAnalytics.Event.AddToCart, bundle);
		}

		public static void AddToWishlist(this FirebaseAnalytics analytics,
		  string itemId, string itemName, string itemCategoryName, long quantity)
		{
			var bundle = new Bundle();

			bundle.PutString(FirebaseAnalytics.Param.ItemId, itemId);
			bundle.PutString(FirebaseAnalytics.Param.ItemName, itemName);
			bundle.PutString(FirebaseAnalytics.Param.ItemCategory, itemCategoryName);
			// Wishlist events carry no price, value or currency.
			bundle.PutLong(FirebaseAnalytics.Param.Quantity, quantity);

			analytics.LogEvent(FirebaseAnalytics.Event.AddToWishlist, bundle);
		}

		public static void ViewItem(this FirebaseAnalytics analytics,
		  string itemId, string itemName, string itemCategoryName, decimal price,
		  string currency = "RUB")
		{
			var bundle = new Bundle();

			bundle.PutString(FirebaseAnalytics.Param.ItemId, itemId);
			bundle.PutString(FirebaseAnalytics.Param.ItemName, itemName);
			bundle.PutString(FirebaseAnalytics.Param.ItemCategory, itemCategoryName);
			bundle.PutDouble(FirebaseAnalytics.Param.Price, (double)price);
			// Only one item is viewed, so the value equals the price and the quantity is fixed at
			// 1.
			bundle.PutDouble(FirebaseAnalytics.Param.Value, (double)price);
			bundle.PutLong(FirebaseAnalytics.Param.Quantity, 1);
			bundle.PutString(FirebaseAnalytics.Param.Currency, currency);

			analytics.LogEvent(FirebaseAnalytics.Event.ViewItem, bundle);
		}

		public static void ViewItemList(this FirebaseAnalytics analytics, string itemCategoryName)
		{
			var bundle = new Bundle();
			// Only the category is sent, with no item fields.
			bundle.PutString(FirebaseAnalytics.Param.ItemCategory, itemCategoryName);

			analytics.LogEvent(FirebaseAnalytics.Event.ViewItemList, bundle);
		}

		public static void EcommercePurchase(this FirebaseAnalytics analytics,
		  string orderId, decimal fullPrice, string currency = "RUB")
		{
			var bundle = new Bundle();
			// The order id is sent as the transaction id and the full price as the event value,
			// with no item details.
			bundle.PutString(FirebaseAnalytics.Param.TransactionId, orderId);
			bundle.PutDouble(FirebaseAnalytics.Param.Value, (double)fullPrice);
			bundle.PutString(FirebaseAnalytics.Param.Currency, currency);

			// Logged under a literal event name rather than a FirebaseAnalytics.Event constant.
			analytics.LogEvent("ecommerce_purchase", bundle);
		}

		public static void ViewSearchResults(this FirebaseAnalytics analytics, string searchTerm)
		{
			var bundle = new Bundle();
			bundle.PutString(FirebaseAnalytics.Param.SearchTerm, searchTerm);

			analytics.LogEvent(FirebaseAnalytics.Event.ViewSearchResults, bundle);
		}

		public static void ViewItem(this FirebaseAnalytics analytics, ProductModel model)
		{
			if (model != null)
			{
				ViewItem(analytics, model.Article, model.Name, model.CategoryID.ToString(), model.Price);
			}
		}

		public static void AddToCard(this FirebaseAnalytics analytics, ProductModel model)
		{
			if (model != null)
			{
				AddToCard(analytics, model.Article, model.Name, model.CategoryID.ToString(), 1, model.Price);
			}
		}

		public static void AddToWishlist(this FirebaseAnalytics analytics, ProductModel model)
		{
			if (model != null)
			{
				AddToWishlist(analytics, model.Article, model.Name, model.CategoryID.ToString(), 1);
			}
		}
	}
}
