/*
 * Shop-level settings from the service: banner settings per platform, two lists of push
 * notification items, and an error flag with a message.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    public class ShopSettings
    {
        [JsonProperty("MoveToAnotherAppSettings")]
        public List<MoveToAnotherAppSetting> MoveToAnotherAppSettings { get; set; }

        [JsonProperty("PushBasketNotificationItems")]
        public List<PushBasketNotificationItem> PushBasketNotificationItems { get; set; }

        [JsonProperty("PushHelloNotificationItems")]
        public List<PushBasketNotificationItem> PushHelloNotificationItems { get; set; }

        /// <summary>
        /// Error and Message let the same payload carry a failure state alongside or instead of the
        /// settings.
        /// </summary>
        [JsonProperty("Error")]
        public bool Error { get; set; }

        [JsonProperty("Message")]
        public string Message { get; set; }
    }
}
