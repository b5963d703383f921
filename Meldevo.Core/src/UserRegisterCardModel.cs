using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    /// <summary>
    /// Модель привязки карты к пользователю
    /// </summary>
    public class UserRegisterCardModel
    {
        protected const string ApiUrl = "user/registercard";

        /// <summary>
        /// CompanyID
        /// </summary>
        [JsonProperty(PropertyName = "CompanyId")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Номер карты
        /// </summary>
        [JsonProperty(PropertyName = "CardNumber")]
        public string CardNumber { get; set; }

        /// <summary>
        /// ПИН-код карты
        /// </summary>
        [JsonProperty(PropertyName = "PinCode")]
        public string PinCode { get; set; }

        /// <summary>
        /// Входной для карты
        /// </summary>
        [JsonProperty(PropertyName = "Token")]
        public string Token { get; set; }

        /// <summary>
        /// Зарегистрировать карту
        /// </summary>
        public async Task<ErrorModel> RegisterCard()
        {
            // Stays null when the call fails or is cancelled, so callers get null rather than an
            // ErrorModel and must check for it.
            ErrorModel result = null;
            try
            {
				// The instance itself is the request body, serialized under the JsonProperty names
				// declared above.
				result = await WebServiceAsyncAwait<ErrorModel>.Post(ApiUrl, this, null, false, true, null, false).ConfigureAwait(false);
            }
            catch (System.OperationCanceledException)
            {
            }
            catch (System.Exception)
            {
            }
            return result;
        }
    }
}
