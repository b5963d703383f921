/*
 * Delivery cost for a company and region, with the order total above which delivery is free and a
 * text note. GetDeliveryInfoAsync fetches it from the web API.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    public sealed class DeliveryInfo
    {
        /// <summary>
        /// Filled with company id, region id and delivery type as an integer.
        /// </summary>
        private const string GetUrl = "Region/GetDeliveryPrice/{0}/{1}/{2}";

        [JsonProperty(PropertyName = "Price")]
        public Decimal Price { get; set; }
        [JsonProperty(PropertyName = "FreePrice")]
        public decimal FreePrice { get; set; }
        [JsonProperty(PropertyName = "Info")]
        public String Info { get; set; }

        /// <summary>
        /// True only for a positive price, so zero means the price is treated as not given.
        /// </summary>
        [JsonIgnore]
        public bool HasPrice
        {
            get { return Price > 0; }
        }

        /// <summary>
        /// True only for a positive threshold. A zero FreePrice means no free-delivery threshold is
        /// shown.
        /// </summary>
        [JsonIgnore]
        public bool HasFreePrice
        {
            get { return FreePrice > 0; }
        }

        /// <summary>
        /// DeliveryType defaults to Delivery. Any exception is swallowed and null is returned, so
        /// callers must check for null.
        /// </summary>
        public static async Task<DeliveryInfo> GetDeliveryInfoAsync(Int32 companyID, Int32 regionID, DeliveryType deliveryType = DeliveryType.Delivery)
        {
            try
            {
                return
                    await
                    WebServiceAsyncAwait<DeliveryInfo>.Get(
                        string.Format(GetUrl, companyID, regionID, (Int32)deliveryType)).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
