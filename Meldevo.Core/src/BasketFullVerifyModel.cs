using System.Threading.Tasks;

namespace Meldevo.Core
{
    /// <summary>
    /// Validation of whole basket
    /// </summary>
    public class BasketFullVerifyModel
    {
        private static readonly string PostUrl = "basket/verifybasket";

        /// <summary>
        /// Validated basket
        /// </summary>
        public BasketModel Basket { get; set; }

        /// <summary>
        /// Is Basket No problem
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// Need update basket for get offers
        /// </summary>
        public bool LoadOffers { get; set; }

        /// <summary>
        /// Message
        /// </summary>
        public string InfoMessage { get; set; }

        /// <summary>
        /// Define is valid
        /// </summary>
        public BasketFullVerifyModel()
        {
            // Defaults to valid, so the fallback instances that VerifyBasket returns on failure
            // also report IsValid true.
            IsValid = true;
        }

        /// <summary>
        /// Define is valid
        /// </summary>
        public BasketFullVerifyModel(BasketModel basket)
        {
            Basket = basket;
            IsValid = true;
        }

        /// <summary>
        /// Verify basket
        /// </summary>
        public static async Task<BasketFullVerifyModel> VerifyBasket(BasketFullVerifyModel basketVerifyModel)
        {
            try
            {
				// This model is both the request body and the response type, so the server returns
				// the same shape it receives.
				return await WebServiceAsyncAwait<BasketFullVerifyModel>.Post(PostUrl, basketVerifyModel, null, false, true, null, false).ConfigureAwait(false);
            }
            catch (System.OperationCanceledException)
            {
                // On failure or cancellation a fresh model comes back: IsValid true, Basket null,
                // InfoMessage null.
                return new BasketFullVerifyModel();
            }
            catch (System.Exception)
            {
				return new BasketFullVerifyModel();
            }
        }
    }
}
