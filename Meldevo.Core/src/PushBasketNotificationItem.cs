using Newtonsoft.Json;

namespace Meldevo.Core
{
    /// <summary>
    /// Сообщение пуша
    /// </summary>
    public class PushBasketNotificationItem
    {
        /// <summary>
        /// Текст сообщения
        /// </summary>
        [JsonProperty("Text")]
        public string Text { get; set; }

        /// <summary>
        /// Время показа
        /// </summary>
        [JsonProperty("MinutesDelay")]
        public int MinutesDelay { get; set; }
    }
}
