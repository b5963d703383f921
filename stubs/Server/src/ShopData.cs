// Stands in for the shop back end's catalogue database: the contents of stubs/Server/data.json,
// read into the Meldevo.Core models the apps (de)serialise.
using System.Collections.Generic;
using Meldevo.Core;
using Newtonsoft.Json;

namespace Meldevo.Server
{
    public class ShopData
    {
        public List<int> CabinetCities;
        public List<RegionModel> Regions;
        public List<CategoryModel> Categories;
        public List<ProductModel> Products;
        /// <summary>Product ID → shop ID → quantity in stock.</summary>
        public Dictionary<long, Dictionary<long, int>> Stock;
        public List<CompanyShop> Shops;
        /// <summary>Region ID → contacts.</summary>
        public Dictionary<int, ContactsModel> Contacts;
        /// <summary>Article type → articles (banners, pages, ...).</summary>
        public Dictionary<ArticleType, List<ArticleModel>> Articles;
        public List<RssItem> News;
        /// <summary>Region ID → delivery type → price.</summary>
        public Dictionary<int, Dictionary<DeliveryType, DeliveryInfo>> DeliveryPrices;
        public List<FeedBackType> FeedbackTypes;
        public List<PushInfo> Pushes;
        public List<Card> Cards;
        public List<BeaconRegionModel> Beacons;
        public List<RegionMessageModel> LocationMessages;
        /// <summary>Promo code → percent off the basket.</summary>
        public Dictionary<string, int> PromoCodes;
        /// <summary>Region ID → the circles around its shops whose messages (LocationMessages by RegionId) show on entering.</summary>
        public Dictionary<int, List<LocationRegionModel>> LocationRegions;
    }

    /// <summary>
    /// A discount card as the card service holds it: the PIN that registers it and the token of
    /// the user it is registered to are never sent back.
    /// </summary>
    public class Card : UserDiscountCard
    {
        public string PinCode { get; set; }
        public string Token { get; set; }
        public bool ShouldSerializePinCode() { return false; }
        public bool ShouldSerializeToken() { return false; }
    }
}
