using System;
using System.IO.IsolatedStorage;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Gms.GoogleAnalytics;

using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.GoogleAndroid
{
	[Serializable()]
	public class Region
	{
		public int ID {
			get;
			set;
		}

		public string Name {
			get;
			set;
		}

		public Region ()
		{
		}
	}

	/// <summary>
	/// Shop settings read from app resources, plus the region stored on the device. String flags
	/// that are missing or fail to parse become false or 0.
	/// </summary>
	public static class LocalSettings
    {
        public static readonly string CategoryKey = "CategoryID";
        public static readonly string ProductKey = "Product";
        public static readonly string ProductsKey = "Products";
        public static readonly string ProductParams = "ProductParams";
        public static readonly string CategoryNameKey = "CategoryName";
        public static readonly string RegionKey = "Region";

        public static readonly string SearchKey = "SearchKey";

        public static readonly string BasketKey = "Basket";
        /// <summary>
        /// This key is the Russian word for "colour" and may be compared with parameter names from
        /// the shop data, so it must stay as it is.
        /// </summary>
        public static readonly string ColorKey = "Цвет";
    
        public static readonly string ShopIdKey = "ShopIdKey";

        public static readonly string OrderKey = "Order";

        public static readonly string FilterKey = "Filter";
        public static readonly string FilterBaseKey = "FilterBase";

        public static readonly string PushKey = "Push";
        public static readonly string UserKey = "User";

        public enum DisplayCategoriesRule
        {
            Default = 0,
            GridViewForRootCategoriesOnly = 1,
            GridViewForAllCategories = 2,
        }

        private static Context Context
        {
            get
            {
                return Android.App.Application.Context;
            }
        }

        public static string LoginFailedMessage
        {
            get
            {
                return Context.GetString(Resource.String.loginFailed);
            }
        }

		public static int RegionID(Context activity)
		{
			// Region 1 is the default when no region has been saved.
			int result = 1;

			Region region = InternalStorage.Get<Region>(activity, RegionKey);
			if (region != null)
			{
                result = region.ID;
			}

			return result;
		}

		public static string RegionName(Context activity)
		{

			Region region = InternalStorage.Get<Region>(activity, RegionKey);
			if (region != null)
			{
                return region.Name;
			}

			// This default name is used when no region has been saved; it goes with the default ID
			// 1.
			return "Санкт-Петербург";
		}

		public static Region Region(Activity activity)
		{
			Region result = InternalStorage.Get<Region>(activity, RegionKey);

			if (result == null)
			{
				// Built from the same defaults as RegionID and RegionName, so the name and ID
				// agree when nothing is stored.
				result = new Region ();
				result.ID = RegionID (activity);
				result.Name = RegionName (activity);
			}

			return result;
		}

        public static BasketModel Basket(Activity activity)
        {
            var basket = InternalStorage.Get<BasketModel>(activity, BasketKey);
            if (basket == null)
            {
                // A new basket is stamped with the current region and company, so an order is tied
                // to them.
                basket = new BasketModel { RegionID = Region(activity).ID,  CompanyID = CompanyID(activity) };
            }

            return basket;
        }

        public static int CompanyID(Context activity)
        {
			// If company_id does not parse as an integer, TryParse resets result to 0, so the
			// value returned is 0, not 1.
			int result = 1;

			if (int.TryParse (activity.GetString (Resource.String.company_id), out result)) {
				return result;
			}
            return result;
        }

        public static bool CategoryMainBanner(Context activity)
        {
            bool result = false;

            if (bool.TryParse(activity.GetString(Resource.String.category_main_banner), out result))
            {
                return result;
            }
            return result;
        }


        public static bool IsClothesSite(Context activity)
        {
            bool result = false;

            if (bool.TryParse(activity.GetString(Resource.String.is_clothes_site), out result))
            {
                return result;
            }
            return result;
        }

        public static bool UseShopQuantity(Context activity)
        {
            bool result = false;

            var useStrQuantity = activity.GetString(Resource.String.useShopQuantity);
            bool.TryParse(useStrQuantity, out result);

            return result;
        }

        public static DisplayCategoriesRule DisplayCategories(Context activity)
        {
            int intDisplayCategoriesRule = 0;
            int.TryParse(activity.GetString(Resource.String.displayCategories), out intDisplayCategoriesRule);

            // Values outside the enum are cast without checking. Any value other than 2 takes the
            // non-grid branch in the tile click handler.
            return (DisplayCategoriesRule)intDisplayCategoriesRule;
        }

        public static bool UseSearchMenuForBasket(Context activity)
        {
            if (!AllowSetSearchMenu)
                return false;

            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.useSearcMenuInBasket), out result);

            return result;
        }

        public static bool IsBookingProductEnable(Context activity)
        {
            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.bookingEnable), out result);

            return result;
        }

        public static bool AllowSetSearchMenu
        {
            get
            {
                // API level 14 is the lowest where the search menu is offered; on older devices
                // the basket never uses it.
                return (int)Android.OS.Build.VERSION.SdkInt >= 14;
            }
        }

        public static bool AllowUseOnLayoutChangeListener
        {
            get
            {
                return (int)Android.OS.Build.VERSION.SdkInt >= 11;
            }
        }

        public static string MeldevoCompanyLink(Context activity)
        {
            // The tracking parameters carry the app name, the platform and the installed version
            // name.
            return String.Format("http://vendor.example/?utm_source=apps&utm_medium={0}&utm_campaign={1}&utm_content={2}",
                // 1. apps Product
                activity.GetText(Resource.String.app_name),
                // 2. Building
                "Android",
                    // 3. Version
                    activity.PackageManager.GetPackageInfo(activity.PackageName, 0).VersionName);
        }

        public static string CustomFont(Context activity)
        {
            string result = activity.GetString(Resource.String.fontPath);

            // An empty fontPath resource means no custom font, and null is returned.
            return String.IsNullOrEmpty(result) ? null : result;
        }

		public static bool UseWebViewForDescription(Context activity)
		{
			bool result = false;

			bool.TryParse(activity.GetString (Resource.String.useWebViewForDescription), out result);

			return result;
		}

		public static bool AllowSelectRegion(Context activity)
		{
			bool result = false;

			bool.TryParse(activity.GetString (Resource.String.allowSelectRegion), out result);

			return result;
		}

		public static bool UseProductArticleAsItIs(Context activity)
		{
			bool result = false;

			bool.TryParse(activity.GetString (Resource.String.useProductArticleAsItIs), out result);

			return result;
		}

		public static bool HideFirstFilterSeparator(Context activity)
		{
			bool result = false;

			bool.TryParse(activity.GetString (Resource.String.hideFirstFilterSeparator), out result);

			return result;
		}

		public static bool IsProductFilterEnabled(Context activity)
		{
			bool result = false;

			bool.TryParse(activity.GetString (Resource.String.isProductFilterEnabled), out result);

			return result;
		}

        public static int CategorySizeRule(Context activity)
        {
            int result = 0;

            int.TryParse(activity.GetString(Resource.String.categorySizeRule), out result);

            return result;
        }

        public static bool IsCategoriesImageBgTransparent(Context activity)
        {
            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.isCategoriesImageBgTransparent), out result);

            return result;
        }

        public static bool NeedCheckProductInShops(Context activity)
        {
            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.needCheckProductInShops), out result);

            return result;
        }

        public static bool IsFeedbackEnabled(Context activity)
        {
            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.isFeedbackEnabled), out result);

            return result;
        }

        public static bool NeedValidateEmail(Context activity)
        {
            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.needValidateEmail), out result);

            return result;
        }

        public static bool ShowProductImageOnBasketPreorder(Context activity)
        {
            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.showProductImageOnBasketPreorder), out result);

            return result;
        }

        public static bool NeedAuthorization(Context activity)
        {
            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.needAuthorization), out result);

            return result;
        }

        public static bool PushEnabled(Context activity)
        {
            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.pushEnabled), out result);

            return result;
        }

        public static bool AllowSelectDelivery(Context activity)
        {
            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.allowSelectDelivery), out result);

            return result;
        }

        public static bool AllowBigView
        {
            get
            {
                return (int)Android.OS.Build.VERSION.SdkInt >= 16;
            }
        }

        public static bool ShowAllShops
        {
            get
            {
                return Context.Resources.GetBoolean(Resource.Boolean.showAllShops);
            }
        }

        public static double DefaultLatitude
        {
            get
            {
                string latitude = Context.GetString(Resource.String.defaultLatitude);

                double result = 0;
                double.TryParse(latitude, out result);
                // If the first parse gives 0, the value is tried again with a comma as the decimal
                // sign, to suit cultures that use a comma. A real coordinate of exactly 0 also
                // goes through this second parse.
                if (result == 0)
                {
                    latitude = latitude.Replace('.', ',');
                    double.TryParse(latitude, out result);
                }

                return result;
            }
        }

        public static double DefaultLongitude
        {
            get
            {
                string longitude = Context.GetString(Resource.String.defaultLongitude);

                double result = 0;
                double.TryParse(longitude, out result);
                // Same two-step parse as latitude: the comma is tried only after the first parse
                // gives 0.
                if (result == 0)
                {
                    longitude = longitude.Replace('.', ',');
                    double.TryParse(longitude, out result);
                }

                return result;
            }
        }

        public static bool IsSingleSelectedShopInMap
        {
            get
            {
                bool result = Context.Resources.GetBoolean(Resource.Boolean.isSingleSelectedShopInMap);
                return result;
            }
        }

        public static bool ShowRegions
        {
            get
            {
                bool result = Context.Resources.GetBoolean(Resource.Boolean.show_regions);
                return result;
            }
        }

        public static bool AllowSearchRegion(Context activity)
        {
            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.allowSearchRegion), out result);

            return result;
        }

        public static bool AllowSearchRegionWidthRegions(Context activity)
        {
            bool result = false;
            bool.TryParse(activity.GetString(Resource.String.allowSearchRegionWidthRegions), out result);
            return result;
        }
    }
}
