/*
 * Shared contracts and enumerations for the Meldevo core: a parameterless event delegate,
 * interfaces for grouped items, dated text models and category-indexed company data, and enums
 * that classify platforms, devices, beacon events, promo codes, articles and sorting. Several
 * enums declare aliases that share a value with an earlier member, so both names compare equal.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace Meldevo.Core
{
    public delegate void Event();

    public interface IGrouped
    {
        bool IsFolder { get; set; }
        long ID { get; set; }
    }

    public interface IDatedTextModel
    {
        object ResultContents { get; set; }

        string TextContent { get; set; }

        DateTime Date { get; set; }
    }

    public interface IDatedTextModelList
    {
        List<IDatedTextModel> Items { get; }
    }

    public interface ICategorialWrapper
    {
        int NumberOfNonEmptyCategories();

        int NumberOfItemsInCategory(int categoryID);

        ICompanyInfo GetCompanyInfoItem(int categoryId, int index);
        List<CompanyCategoryModel> CompanyCategories { get; set; }

    }

    public enum PlatformTypes
    {
        None = 0,
        iPhone = 1,
        Android = 2,
        Windows8 = 3,
        iPad = 4,
        WinPhone = 5,
        GoogleAndroid = 6
    }

    /// <summary>
    /// Numbering differs from PlatformTypes (iPad is 2 here, 4 there), so casting one enum to the
    /// other does not carry the meaning across.
    /// </summary>
    public enum MeldevoDevices
    {
        [DeviceInfo("Noname")]
        None = 0,

        [DeviceInfo("iPhone")]
        iPhone = 1,

        [DeviceInfo("iPad")]
        iPad = 2
    }


    public enum BeaconEventTypes
    {
        Beacon_State_Inside=12001,
        Beacon_State_Outside=12002,
        Beacon_Region_Entered= 12003,
        Beacon_Region_Left=12004,
        Beacon_Monitoring = 12005,
        /// <summary>
        /// Alias of Beacon_Region_Entered (12003); Enum.ToString on that value may return either
        /// name.
        /// </summary>
        EnterRegion = Beacon_Region_Entered
    }


    public enum PromoLevel
    {
        Low,
        Medium,
        High, 
        Super
    }
    public enum BeaconTypes
    {
        InformationMessage = 1,
        SingleCouponCode = 2,
        PointsCollectCoupon =3,
        Silent = 4,
        /// <summary>
        /// Coupon aliases PointsCollectCoupon (3), while EnterRegion here is 5, unrelated to the
        /// same-named BeaconEventTypes member.
        /// </summary>
        Coupon = PointsCollectCoupon,
        EnterRegion = 5
    }
    public enum TagTypes
    {
        In=1,
        Out=2
    }
    public enum LoadTagsSettings
    {
        None=0,
        In =1,
        Out=2,
        /// <summary>
        /// All equals In and Out combined bitwise (1 | 2 = 3), while Product takes the separate bit
        /// 4.
        /// </summary>
        All = 3,
        Product = 4
    }

    public enum BitrixMeldevoPropertyTypes
    {
        Address = 1,
        StatusText = 2
    }

    public enum CompanyType
    {
        Default,
        Moll
    }

    public enum PushTypes
    {
        Local,
        Remote,
        Beacon
    }

    public enum PromoCodeType
    {
        Card = 1,
        Coupon = 2,
        Promo = 3,
        /// <summary>
        /// DiscountCard and Discount alias Card (1) and Promo (3).
        /// </summary>
        DiscountCard = Card,
        Discount = Promo
    }

    public enum ArticleType
    {
        Any,
        Banners,
        LookBook,
        Pages,
        BannerAction,
        BannerTapkiIn,
        BannerTapkiOut,
        InformationPage,
        Advertisement,
        Notes,
        Shipping,
        /// <summary>
        /// Members without explicit values count from 0, so Any is 0 and Shipping is 10; Lookbook
        /// and banner alias LookBook (2) and Banners (1).
        /// </summary>
        Lookbook = LookBook,
        banner = Banners
    }

    public enum SortArticles
    {
        Asc = 1,
        Desc = 2,
        None = 3
    }

    /// <summary>
    /// Stored as short, with values 0 through 3.
    /// </summary>
    public enum CompanySortType:short
    {
        None,
        DistanceAsc,
        DistanceDesc,
        New
    }
}
