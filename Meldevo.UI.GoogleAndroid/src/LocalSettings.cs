/*
 * Reads the shop's settings and gives them to the rest of the app as static members. String
 * resources are parsed with bool.TryParse or int.TryParse. Typed boolean and integer resources are
 * read directly. The chosen region is read from InternalStorage under RegionKey as a Region
 * record, and a default region or a fresh basket is built when nothing is stored. Members without
 * a parameter read through the application Context, while the others use the Context the caller
 * passes. Nothing is cached, so every call reads the resource or storage again.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Graphics.Drawables;

using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
	/// <summary>
	/// Region is the record saved under RegionKey. RegionID, RegionName and Region read it back and
	/// use its Id and Name as a pair.
	/// </summary>
	[Serializable()]
	public class Region
	{
		/// <summary>
		/// Region ID. When no Region is stored, the members below use 1.
		/// </summary>
		public int Id {
			get;
			set;
		}

		/// <summary>
		/// Display name of the region. A stored Region returns it as it is, even when it is null or
		/// empty.
		/// </summary>
		public string Name {
			get;
			set;
		}

		/// <summary>
		/// Leaves Id at 0 and Name at null until the setters fill them, as Region(Context) does for
		/// its default.
		/// </summary>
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
        /// <summary>
        /// Names for intent extras and stored entries. ProductTilesAdapter puts the category ID
        /// under CategoryKey. Under ProductKey it puts either the product ID or the product's
        /// string form, depending on which activity it starts.
        /// </summary>
        public static readonly string CategoryKey = "CategoryID";
        public static readonly string ProductKey = "Product";
        public static readonly string ProductsKey = "Products";
        public static readonly string ProductParams = "ProductParams";
        public static readonly string CategoryNameKey = "CategoryName";
        /// <summary>
        /// RegionKey and BasketKey name the InternalStorage entries read by the region and basket
        /// members below.
        /// </summary>
        public static readonly string RegionKey = "Region";

        public static readonly string SearchKey = "SearchKey";

        public static readonly string BasketKey = "Basket";
        /// <summary>
        /// This key is the Russian word for "colour" and may be compared with parameter names from
        /// the shop data, so it must stay as it is.
        /// </summary>
        public static readonly string ColorKey = "Цвет";
    
        /// <summary>
        /// Key names only. Their values are not read anywhere else in this class.
        /// </summary>
        public static readonly string ShopIdKey = "ShopIdKey";

        public static readonly string OrderKey = "Order";

        public static readonly string FilterKey = "Filter";
        public static readonly string FilterBaseKey = "FilterBase";

        public static readonly string PushKey = "Push";
        public static readonly string UserKey = "User";

        /// <summary>
        /// The application context does not depend on any one activity, so the parameterless
        /// properties can be read from anywhere.
        /// </summary>
        private static Context Context
        {
            get
            {
                return Android.App.Application.Context;
            }
        }

        /// <summary>
        /// Read again from the loginFailed string resource on each access.
        /// </summary>
        public static string LoginFailedMessage
        {
            get
            {
                return Context.GetString(Resource.String.loginFailed);
            }
        }

		/// <summary>
		/// A stored Region's Id is returned as it is, even when it is 0. The default 1 applies only
		/// when Get returns null.
		/// </summary>
		public static int RegionID(Context activity)
		{
			// Region 1 is the default when no region has been saved.
			int result = 1;

			// A null result from Get is treated as nothing saved.
			Region region = InternalStorage.Get<Region>(activity, RegionKey);
			if (region != null)
			{
                result = region.Id;
			}

			return result;
		}

		/// <summary>
		/// Reads storage on its own, so a region saved between calls to RegionID and RegionName
		/// could give a mismatched pair.
		/// </summary>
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

		/// <summary>
		/// Extension method on Context, so a call can be written as context.Region(). When nothing
		/// is stored, storage is read three times: once here, then once each in RegionID and
		/// RegionName.
		/// </summary>
		public static Region Region(this Context activity)
		{
			Region result = InternalStorage.Get<Region>(activity, RegionKey);

			if (result == null)
			{
				// Built from the same defaults as RegionID and RegionName, so the name and ID
				// agree when nothing is stored.
				result = new Region ();
				// With nothing stored, RegionID finds null again and gives 1. RegionName gives its
				// default name, which matches that ID.
				result.Id = RegionID (activity);
				result.Name = RegionName (activity);
			}

			return result;
		}

        /// <summary>
        /// Returns the stored basket or a new one. A new basket is not saved here, so later calls
        /// build a fresh one until something stores it under BasketKey.
        /// </summary>
        public static BasketModel Basket(Activity activity)
        {
            // Activity is a Context, so the same InternalStorage.Get and Region(activity) calls
            // apply.
            var basket = InternalStorage.Get<BasketModel>(activity, BasketKey);
            if (basket == null)
            {
                // A new basket is stamped with the current region and company, so an order is tied
                // to them.
                basket = new BasketModel { RegionID = Region(activity).Id,  CompanyID = CompanyID(activity) };
            }

            return basket;
        }

        /// <summary>
        /// If company_id holds "42", TryParse succeeds and 42 is returned. Both return statements
        /// give the same variable.
        /// </summary>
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

        /// <summary>
        /// bool.TryParse accepts only "true" or "false", in any letter case and with surrounding
        /// spaces. For example, " True " gives true, while "1" or "yes" fails and gives false.
        /// </summary>
        public static bool CategoryMainBanner(Context activity)
        {
            bool result = false;

            if (bool.TryParse(activity.GetString(Resource.String.category_main_banner), out result))
            {
                return result;
            }
            return result;
        }


        /// <summary>
        /// Same parse as CategoryMainBanner, using the is_clothes_site resource.
        /// </summary>
        public static bool IsClothesSite(Context activity)
        {
            bool result = false;

            if (bool.TryParse(activity.GetString(Resource.String.is_clothes_site), out result))
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// The TryParse result is ignored. On failure the out value is already false, so no branch
        /// is needed.
        /// </summary>
        public static bool UseShopQuantity(Context activity)
        {
            bool result = false;

            var useStrQuantity = activity.GetString(Resource.String.useShopQuantity);
            bool.TryParse(useStrQuantity, out result);

            return result;
        }

        /// <summary>
        /// Read on every access with no argument. ProductTilesAdapter compares this value with
        /// AdditionalCategoriesForAllViews to choose which product screen to open.
        /// </summary>
        public static DisplayCategoriesRule DisplayCategories
        {
            get
            {
                int intDisplayCategoriesRule = 0;
                int.TryParse(Context.GetString(Resource.String.displayCategories), out intDisplayCategoriesRule);

                // Values outside the enum are cast without checking.
                return (DisplayCategoriesRule)intDisplayCategoriesRule;
            }
        }

        /// <summary>
        /// The SDK check comes first. Below API 14 the useSearcMenuInBasket resource is never read,
        /// and the method returns false whatever it holds.
        /// </summary>
        public static bool UseSearchMenuForBasket(Context activity)
        {
            if (!AllowSetSearchMenu)
                return false;

            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.useSearcMenuInBasket), out result);

            return result;
        }

        /// <summary>
        /// The bookingEnable resource turns product booking on or off. A missing or unparsable
        /// value leaves it off.
        /// </summary>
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

        /// <summary>
        /// Compares the running device's API level on each call. The result is true from level 11
        /// upward.
        /// </summary>
        public static bool AllowUseOnLayoutChangeListener
        {
            get
            {
                return (int)Android.OS.Build.VERSION.SdkInt >= 11;
            }
        }

        /// <summary>
        /// Reads the app's own package info with no extra flags. Only its VersionName is used, as
        /// the third format argument.
        /// </summary>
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

        /// <summary>
        /// ProductTilesAdapter passes this value to BaseActivity.OverrideFont for every row it
        /// builds. A null value means no custom font.
        /// </summary>
        public static string CustomFont(Context activity)
        {
            string result = activity.GetString(Resource.String.fontPath);

            // An empty fontPath resource means no custom font, and null is returned.
            return String.IsNullOrEmpty(result) ? null : result;
        }

		/// <summary>
		/// Same false-on-failure parse as the other string flags.
		/// </summary>
		public static bool UseWebViewForDescription(Context activity)
		{
			bool result = false;

			bool.TryParse(activity.GetString (Resource.String.useWebViewForDescription), out result);

			return result;
		}

		/// <summary>
		/// Same parse as the other string flags. It is separate from IsSelectRegionEnabled, which
		/// reads its own resource.
		/// </summary>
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

		/// <summary>
		/// Separator flag parsed like the others. It is false unless the resource parses as true.
		/// </summary>
		public static bool HideFirstFilterSeparator(Context activity)
		{
			bool result = false;

			bool.TryParse(activity.GetString (Resource.String.hideFirstFilterSeparator), out result);

			return result;
		}

		/// <summary>
		/// Unlike the methods above, this property ignores any caller Context and reads through the
		/// application Context.
		/// </summary>
		public static bool IsProductFilterEnabled
		{
			get { return StringFlag(Context, Resource.String.isProductFilterEnabled); }
		}

        /// <summary>
        /// int.TryParse rejects decimals and words. For example, "2.5" or "" gives 0, and "3" gives
        /// 3.
        /// </summary>
        public static int CategorySizeRule(Context activity)
        {
            int result = 0;

            int.TryParse(activity.GetString(Resource.String.categorySizeRule), out result);

            return result;
        }

        /// <summary>
        /// Parsed like the other string flags. A missing value keeps category image backgrounds
        /// non-transparent.
        /// </summary>
        public static bool IsCategoriesImageBgTransparent(Context activity)
        {
            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.isCategoriesImageBgTransparent), out result);

            return result;
        }

        /// <summary>
        /// Same parse as the other string flags: missing or unparsable means false.
        /// </summary>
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

        /// <summary>
        /// Same parse as the other string flags, using the needAuthorization resource.
        /// </summary>
        public static bool NeedAuthorization(Context activity)
        {
            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.needAuthorization), out result);

            return result;
        }

        /// <summary>
        /// Reads the pushEnabled resource. IsPushEnabled further down reads the different
        /// isPushEnabled resource.
        /// </summary>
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

        /// <summary>
        /// True on devices at API 16 or newer, checked on each access.
        /// </summary>
        public static bool AllowBigView
        {
            get
            {
                return (int)Android.OS.Build.VERSION.SdkInt >= 16;
            }
        }

        /// <summary>
        /// Read as a typed boolean resource, so there is no string parsing and no false fallback as
        /// with the string flags.
        /// </summary>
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
                // double.TryParse uses the current culture. In a culture whose decimal sign is a
                // comma, "59.9" fails and leaves 0. The retry then parses "59,9" as 59.9.
                double.TryParse(latitude, out result);
                // If the first parse gives 0, the value is tried again with a comma as the decimal
                // sign, to suit cultures that use a comma. A real coordinate of exactly 0 also
                // goes through this second parse.
                if (result == 0)
                {
                    // Replace changes every dot, not only the first.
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
                // The first parse also uses the current culture, so a value that suits it never
                // reaches the comma retry.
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

        /// <summary>
        /// Typed boolean resource, read through the application Context on each access.
        /// </summary>
        public static bool IsSingleSelectedShopInMap
        {
            get
            {
                return Context.Resources.GetBoolean(Resource.Boolean.isSingleSelectedShopInMap);
            }
        }

        public static bool ShowRegions
        {
            get
            {
                return Context.Resources.GetBoolean(Resource.Boolean.show_regions);
            }
        }

        /// <summary>
        /// Parsed from a string resource, so a missing or malformed value gives false.
        /// </summary>
        public static bool AllowSearchRegion(Context activity)
        {
            bool result = false;

            bool.TryParse(activity.GetString(Resource.String.allowSearchRegion), out result);

            return result;
        }

        /// <summary>
        /// Separate flag from AllowSearchRegion, with its own resource and the same false default.
        /// </summary>
        public static bool AllowSearchRegionWidthRegions(Context activity)
        {
            bool result = false;
            bool.TryParse(activity.GetString(Resource.String.allowSearchRegionWidthRegions), out result);
            return result;
        }

        /// <summary>
        /// A string flag that is missing or fails to parse is false, as in the members above.
        /// </summary>
        private static bool StringFlag(Context activity, int stringId)
        {
            // The TryParse success flag is not needed, because the out value is false on failure.
            bool result = false;
            bool.TryParse(activity.GetString(stringId), out result);
            return result;
        }

        /// <summary>
        /// Gives 0 for a missing or non-numeric string. Enum casts further down turn that 0 into
        /// the enum's zero value.
        /// </summary>
        private static int StringNumber(Context activity, int stringId)
        {
            int result = 0;
            int.TryParse(activity.GetString(stringId), out result);
            return result;
        }

        /// <summary>
        /// Always uses the application Context, whatever Context the caller holds.
        /// </summary>
        private static bool BooleanFlag(int booleanId)
        {
            return Context.Resources.GetBoolean(booleanId);
        }

        /// <summary>
        /// Parameterless form of CompanyID that reads through the application Context.
        /// </summary>
        public static int CompanyId
        {
            get { return CompanyID(Context); }
        }

        /// <summary>
        /// Passes straight to RegionID, so the default is still 1.
        /// </summary>
        public static int RegionId(Context activity)
        {
            return RegionID(activity);
        }

        /// <summary>
        /// Goes through Region(Context), so with nothing stored it gives the same default name that
        /// RegionName returns.
        /// </summary>
        public static string CurrentRegionName
        {
            get { return Region(Context).Name; }
        }

        /// <summary>
        /// Reads from the given activity's resources rather than the application Context.
        /// </summary>
        public static bool IsTablet(Activity activity)
        {
            return activity.Resources.GetBoolean(Resource.Boolean.isTablet);
        }

        /// <summary>
        /// Comma-separated OrientationStrings values, or AppConst.Orientations.All.
        /// </summary>
        public static string[] GetOrientationTypes
        {
            // Splits on commas and trims each part. For example, "portrait, landscape" gives two
            // items, and an empty resource gives one empty string.
            get { return Context.GetString(Resource.String.app_orientation).Split(',').Select(x => x.Trim()).ToArray(); }
        }

        /// <summary>
        /// Layout and screen switches read as typed boolean resources.
        /// </summary>
        public static bool IsModernApp { get { return BooleanFlag(Resource.Boolean.isModernApp); } }

        public static bool IsBottomBar { get { return BooleanFlag(Resource.Boolean.isBottomBar); } }

        public static bool IsNavigationDrawerApp { get { return BooleanFlag(Resource.Boolean.isNavigationDrawerApp); } }

        public static bool IsOneHeaderApp { get { return BooleanFlag(Resource.Boolean.isOneHeaderApp); } }

        public static bool IsBackHeaderButton { get { return BooleanFlag(Resource.Boolean.isBackButton); } }

        public static bool AddSearchInOneHeaderApp { get { return BooleanFlag(Resource.Boolean.addSearchInOneHeaderApp); } }

        /// <summary>
        /// A mix of string flags (StringFlag) and typed boolean resources (BooleanFlag). Each
        /// property uses the form its resource is stored in.
        /// </summary>
        public static bool IsSearchOnTitleEnabled { get { return StringFlag(Context, Resource.String.isSearchOnTitleEnabled); } }

        public static bool IsSearchOnHeaderEnabled { get { return StringFlag(Context, Resource.String.isSearchOnHeaderEnabled); } }

        public static bool AlwaysShowBasket { get { return BooleanFlag(Resource.Boolean.alwaysShowBasket); } }

        public static bool HasManyBasketStates { get { return BooleanFlag(Resource.Boolean.hasManyBasketStates); } }

        public static bool ShowZeroInBasket { get { return BooleanFlag(Resource.Boolean.showZeroInBasket); } }

        public static bool IsBasketItemCounterEnabled { get { return StringFlag(Context, Resource.String.isBasketItemCounterEnabled); } }

        public static bool UseStartScreen { get { return BooleanFlag(Resource.Boolean.useStartScreen); } }

        public static bool UseTwoAnalytics { get { return BooleanFlag(Resource.Boolean.useTwoAnalytics); } }

        public static bool IsBannerEnabled { get { return StringFlag(Context, Resource.String.isBannerEnabled); } }

        public static bool IsBannerClickable { get { return StringFlag(Context, Resource.String.isBannerClickable); } }

        public static bool UseV2CategoryAdapters { get { return BooleanFlag(Resource.Boolean.useV2CategoryAdapter); } }

        public static bool IsProductGrouppedByParams { get { return StringFlag(Context, Resource.String.isProductGrouppedByParams); } }

        public static bool IsStandartProductTitle { get { return BooleanFlag(Resource.Boolean.isStandartProductTitle); } }

        public static bool IsSearchFilterEnabled { get { return BooleanFlag(Resource.Boolean.isSearchFilterEnabled); } }

        public static bool IsSearchViewOnGrouppedProductEnabled { get { return StringFlag(Context, Resource.String.isSearchViewOnGrouppedProductEnabled); } }

        public static bool HideParentInProductsAdditionalActivity { get { return BooleanFlag(Resource.Boolean.hideParentInProductsAdditionalActivity); } }

        public static bool UseGridSearchActivity { get { return BooleanFlag(Resource.Boolean.useGridSearchActivity); } }

        public static bool UseSimpleProductScreen { get { return StringFlag(Context, Resource.String.useSimpleProductScreen); } }

        public static bool UseProductTitleInHeader { get { return StringFlag(Context, Resource.String.useProductTitleInHeader); } }

        public static bool UseDescriptionTabActivity { get { return BooleanFlag(Resource.Boolean.useDescriptionTabActivity); } }

        public static bool HideParametersDescription { get { return BooleanFlag(Resource.Boolean.hideParametersDescription); } }

        public static bool ShowParamsOnProduct { get { return StringFlag(Context, Resource.String.showParamsOnProduct); } }

        public static bool ShowParamsOnProductSection { get { return StringFlag(Context, Resource.String.showParamsOnProductSection); } }

        public static bool ShowArticleOnProductScreen { get { return BooleanFlag(Resource.Boolean.showArticleOnProductScreen); } }

        public static bool ShowBadgesOnProductsScreen { get { return BooleanFlag(Resource.Boolean.showBadgesOnProductsScreen); } }

        public static bool CalcPercentOnBadges { get { return BooleanFlag(Resource.Boolean.calcPercentOnBadges); } }

        public static bool BookDetails { get { return BooleanFlag(Resource.Boolean.bookDetails); } }

        public static bool ShowDeleteButton { get { return StringFlag(Context, Resource.String.showDeleteButton); } }

        public static bool NoNeedCreateOrder { get { return BooleanFlag(Resource.Boolean.noNeedCreateOrder); } }

        public static bool UsePromoCode { get { return StringFlag(Context, Resource.String.usePromocode); } }

        public static bool HideEmailInputForAuthorizedUser { get { return StringFlag(Context, Resource.String.hideEmailInputForAuthorizedUser); } }

        public static bool IsOtherCityEnabled { get { return BooleanFlag(Resource.Boolean.isOtherCityEnabled); } }

        public static bool UseFlagsBeforePageActivityStarts { get { return BooleanFlag(Resource.Boolean.useFlagsBeforePageActivityStarts); } }

        public static bool UseTabStripMap { get { return BooleanFlag(Resource.Boolean.useTabStripMap); } }

        /// <summary>
        /// These take the caller's Context. Missing or unparsable values give false.
        /// </summary>
        public static bool IsPushEnabled(Context activity) { return StringFlag(activity, Resource.String.isPushEnabled); }

        public static bool IsAuthorizationEnabled(Context activity) { return StringFlag(activity, Resource.String.isAuthorizationEnabled); }

        public static bool IsSelectRegionEnabled(Context activity) { return StringFlag(activity, Resource.String.isSelectRegionEnabled); }

        public static bool HideSearchBarOnMainCategoryView(Context activity) { return StringFlag(activity, Resource.String.hideSearchBarOnMainCategoryView); }

        public static bool IsQuantityOnProductViewEnabled(Context activity) { return StringFlag(activity, Resource.String.isQuantityOnProductViewEnabled); }

        public static bool IsProductSectionArrowVisible(Context activity) { return StringFlag(activity, Resource.String.isProductSectionArrowVisible); }

        public static bool IsGeofencingEnabled(Context activity) { return StringFlag(activity, Resource.String.isGeofencingEnabled); }

        public static bool IsBeaconEnabled(Context activity) { return StringFlag(activity, Resource.String.isBeaconEnabled); }

        /// <summary>
        /// Beacon scan periods are parsed as whole numbers, so a malformed value gives 0.
        /// </summary>
        public static int GetForegroundBetweenScanPeriod(Context activity) { return StringNumber(activity, Resource.String.beaconForegroundBetweenScanPeriod); }

        public static int GetBackgroundScanPeriod(Context activity) { return StringNumber(activity, Resource.String.beaconBackgroundScanPeriod); }

        /// <summary>
        /// The ranging ID and the parser layout are returned as raw strings, with no parsing.
        /// </summary>
        public static string GetRangingID(Context activity) { return activity.GetString(Resource.String.beaconRangingId); }

        public static string GetBeaconParserLayout(Context activity) { return activity.GetString(Resource.String.beaconParserLayout); }

        /// <summary>
        /// The parsed number is cast to ImageSize without a range check. A malformed value gives
        /// ImageSize 0.
        /// </summary>
        public static ImageSize ProductImageSize(Context activity) { return (ImageSize)StringNumber(activity, Resource.String.productImageSize); }

        public static ImageSize ProductPreviewSize(Context activity) { return (ImageSize)StringNumber(activity, Resource.String.productPreviewSize); }

        public static ImageSize GrouppedProductImageSize(Context activity) { return (ImageSize)StringNumber(activity, Resource.String.grouppedProductImageSize); }

        /// <summary>
        /// Parameterless, so it reads through the application Context.
        /// </summary>
        public static ImageSize CategoryImageSize { get { return (ImageSize)StringNumber(Context, Resource.String.categoryImageSize); } }

        public static ImageSize AdditionalCategoryImageSize { get { return (ImageSize)StringNumber(Context, Resource.String.additionalCategoryImageSize); } }

        /// <summary>
        /// Cast without a range check, like the image sizes. A malformed value gives CategoryWidth
        /// 0.
        /// </summary>
        public static CategoryWidth CategoryWidth(Context activity) { return (CategoryWidth)StringNumber(activity, Resource.String.categoryWidth); }

        public static CategoryWidth AdditionalCategoryWidth(Context activity) { return (CategoryWidth)StringNumber(activity, Resource.String.additionalCategoryWidth); }

        /// <summary>
        /// The deliveryNames array is indexed by the DeliveryType number: item 1 names type 1.
        /// </summary>
        public static Dictionary<DeliveryType, string> DeliveryNames(Context activity)
        {
            // Keys run from 0 to Length-1. For example, three names give types 0, 1 and 2, and an
            // empty array gives an empty dictionary.
            var names = activity.Resources.GetStringArray(Resource.Array.deliveryNames);
            return Enumerable.Range(0, names.Length).ToDictionary(i => (DeliveryType)i, i => names[i]);
        }

        /// <summary>
        /// The string resource holds a drawable name, which GetDrawableByName resolves on each
        /// access.
        /// </summary>
        public static Drawable BasketDefaultStateImage { get { return Context.GetDrawableByName(Context.GetString(Resource.String.basketDefaultStateImage)); } }

        public static Drawable BasketEmptyStateImage { get { return Context.GetDrawableByName(Context.GetString(Resource.String.basketEmptyStateImage)); } }

        public static Drawable BasketEmptyWithoutCountStateImage { get { return Context.GetDrawableByName(Context.GetString(Resource.String.basketEmptyWithoutCountStateImage)); } }

        public static Drawable BasketNotEmptyStateImage { get { return Context.GetDrawableByName(Context.GetString(Resource.String.basketNotEmptyStateImage)); } }

        // Names of the product parameters the screens look up.
        public static string PublisherParam { get { return Context.GetString(Resource.String.publisherParam); } }
        /// <summary>
        /// Each name is read from its string resource on every access.
        /// </summary>
        public static string SeriesParam { get { return Context.GetString(Resource.String.seriesParam); } }
        public static string AuthorParam { get { return Context.GetString(Resource.String.authorParam); } }
        public static string IsbnParam { get { return Context.GetString(Resource.String.ISBNparam); } }
        public static string BindingParam { get { return Context.GetString(Resource.String.bindingParam); } }
        public static string YearParam { get { return Context.GetString(Resource.String.yearParam); } }
        public static string PageExtentParam { get { return Context.GetString(Resource.String.pageExtentParam); } }
        public static string CountryParam { get { return Context.GetString(Resource.String.countryParam); } }
        public static string ColorParam { get { return Context.GetString(Resource.String.colorParam); } }
        public static string SugarParam { get { return Context.GetString(Resource.String.sugarParam); } }
        public static string VolumeParam { get { return Context.GetString(Resource.String.volumeParam); } }
        public static string FortressParam { get { return Context.GetString(Resource.String.fortressParam); } }
        public static string ExtractParam { get { return Context.GetString(Resource.String.extractParam); } }

        // Display texts of the sort orders.
        public static string SortPriceAsc { get { return Context.GetString(Resource.String.sortPriceAsc); } }
        /// <summary>
        /// Read on every access, so they follow the app's current resources.
        /// </summary>
        public static string SortPriceDesc { get { return Context.GetString(Resource.String.sortPriceDesc); } }
        public static string SortNameAsc { get { return Context.GetString(Resource.String.sortNameAsc); } }
        public static string SortNameDesc { get { return Context.GetString(Resource.String.sortNameDesc); } }
        public static string SortYamarketAsc { get { return Context.GetString(Resource.String.sortYamarketAsc); } }
        public static string SortYamarketDesc { get { return Context.GetString(Resource.String.sortYamarketDesc); } }
        public static string SortDefaultAsc { get { return Context.GetString(Resource.String.sortDefaultAsc); } }
        public static string SortDefaultDesc { get { return Context.GetString(Resource.String.sortDefaultDesc); } }
        public static string SortNoneValue { get { return Context.GetString(Resource.String.sortNoneValue); } }

        /// <summary>
        /// Marketing tracker switches (MatManager).
        /// </summary>
        public static class Mat
        {
            /// <summary>
            /// Each switch reads a typed boolean resource through the application Context.
            /// </summary>
            public static bool UseMat { get { return BooleanFlag(Resource.Boolean.mat_use); } }
            public static bool UseSearch { get { return BooleanFlag(Resource.Boolean.mat_search); } }
            public static bool AddToBasket { get { return BooleanFlag(Resource.Boolean.mat_addToBasket); } }
            public static bool RemoveFromBasket { get { return BooleanFlag(Resource.Boolean.mat_removeFromBasket); } }
            public static bool MatGoToBasket { get { return BooleanFlag(Resource.Boolean.mat_goToBasket); } }
            public static bool MatBuy { get { return BooleanFlag(Resource.Boolean.mat_buy); } }
            public static bool Contacts { get { return BooleanFlag(Resource.Boolean.mat_contacts); } }
            public static bool Shops { get { return BooleanFlag(Resource.Boolean.mat_shops); } }
            public static bool GetDiscount { get { return BooleanFlag(Resource.Boolean.mat_getDiscount); } }
            public static bool PhoneClick { get { return BooleanFlag(Resource.Boolean.mat_phoneClick); } }
        }

        /// <summary>
        /// Switches of the V2 product screens.
        /// </summary>
        public static class V2
        {
            /// <summary>
            /// The two old-price switches are typed boolean resources.
            /// </summary>
            public static bool ShowOldPriceInProductList { get { return BooleanFlag(Resource.Boolean.v2_showOldPriceInProductList); } }
            public static bool IsOldPriceInProduct { get { return BooleanFlag(Resource.Boolean.v2_isOldPriceInProduct); } }
            /// <summary>
            /// Read as a typed integer resource, so no parsing is needed.
            /// </summary>
            public static int ProductV2ParamsType { get { return Context.Resources.GetInteger(Resource.Integer.v2_productParamsType); } }
        }
    }
}
