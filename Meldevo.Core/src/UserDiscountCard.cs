using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    /// <summary>
    /// Информация о карте дисконтной программы
    /// </summary>
    public class UserDiscountCard
    {
        public class DiscountParam
        {
            [JsonProperty("Title")]
            public string Title { get; set; }

            [JsonProperty("Value")]
            public string Value { get; set; }
        }

        /// <summary>
        /// The endpoint posted to by GetInfo; protected so derived types can reuse it.
        /// </summary>
        protected const string ApiUrl = "user/cardinfo";

        /// <summary>
        /// Номер карты
        /// </summary>
        [JsonProperty("CardNumber")]
        public string CardNumber { get; set; }

        /// <summary>
        /// Бонусы
        /// </summary>
        [JsonProperty("Bonus")]
        public int Bonus { get; set; }

        /// <summary>
        /// Заблокирована ли карта
        /// </summary>
        [JsonProperty("Blocked")]
        public bool Blocked { get; set; }

        /// <summary>
        /// История платежей по карте
        /// </summary>
        [JsonProperty("Orders")]
        public IList<object> Orders { get; set; }

        /// <summary>
        /// Значение скидки 
        /// </summary>
        [JsonProperty("Value")]
        public double Value { get; set; }

        /// <summary>
        /// Тип значения скидки - процент | рубли
        /// </summary>
        [JsonProperty("ValueType")]
        public int ValueType { get; set; }
        
        /// <summary>
        /// Доступные к просмотрею Дополнительные параметры (Акция, номер чека и т.д.)
        /// </summary>
        [JsonProperty("Params")]
        public List<DiscountParam> Params { get; set; }

        /// <summary>
        /// Unlike most calls in this library nothing is caught, so network errors and cancellation
        /// propagate to the caller.
        /// </summary>
        public static async Task<UserDiscountCardResponse> GetInfo(PromoCodeType type, string code, long companyId, string token = "", string surname = "" )
        {
			// Anonymous body whose property names become the JSON keys, so the surname parameter
			// is sent as LastName and the type as Type.
			return await WebServiceAsyncAwait<UserDiscountCardResponse>.Post(ApiUrl, new 
            {
                Type = type,
                Code = code, 
                CompanyId = companyId,
                Token = token, 
                LastName = surname
			}, null, false, true, null, false).ConfigureAwait(false);
        }

        /// <summary>
        /// Wraps the list of matching cards; a server-reported problem arrives through Error and
        /// Message rather than as an exception.
        /// </summary>
        public class UserDiscountCardResponse
        {
            public List<UserDiscountCard> Cards { get; set; }

            public bool Error { get; set; }
            
            public string Message { get; set; }
        }
    }
}
