/*
 * Describes a user's order, with its price, creation time, extra named properties and basket
 * lines. Get posts the user model to the orders endpoint and returns the deserialized list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    public class BitrixOrderModel
    {
        private const string ApiUrl = "User/GetOrders";

        public int ID { get; set; }

        public decimal Price { get; set; }

        public DateTime DateInsert { get; set; }

        /// <summary>
        /// Excluded from JSON and computed on each read with the pattern day.month.two-digit-year
        /// hours:minutes in 24-hour form. The ":" in the pattern is the current culture's time
        /// separator.
        /// </summary>
        [JsonIgnore]
        public string DateInsertFormatted
        {
            get { return DateInsert.ToString("dd.MM.yy HH:mm"); }
        }

        [JsonProperty("MeldevoProps")]
        public List<BitrixMeldevoOrderProperty> MeldevoProps { get; set; }

        public List<BitrixBasketModel> BasketItems { get; set; }

        /// <summary>
        /// Sends the user model without the extra authentication parameters. Unlike most fetchers
        /// in this namespace, it catches nothing, so network and parse errors reach the caller.
        /// </summary>
        public static async Task<List<BitrixOrderModel>> Get(UserModel userModel)
        {
            return
                await WebServiceAsyncAwait<List<BitrixOrderModel>>.Post(ApiUrl, userModel,
                                                                        includeAuthenticationParameters: false)
                                                                  .ConfigureAwait(false);
        }
    }
}
