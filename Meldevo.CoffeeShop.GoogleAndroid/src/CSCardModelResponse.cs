using System.Collections.Generic;
using Meldevo.CoffeeShop.GoogleAndroid;

namespace Meldevo.ClientsIntegrations.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// The answer of user/cardinfo: the user's cards with their orders.
    /// </summary>
    public class CSCardModelResponse
    {
        public List<CardModel> Cards { get; set; }

        public bool Error { get; set; }

        public string Message { get; set; }

        public CardModelResponse ToCardModelResponse()
        {
            return new CardModelResponse { Cards = Cards };
        }
    }
}
