/*
 * Per-platform setting for a banner that points to another app: whether to show it, a delay in
 * seconds, and its link.
 */
using Newtonsoft.Json;

namespace Meldevo.Core
{
    public class MoveToAnotherAppSetting
    {
        [JsonProperty("Platform")]
        public PlatformTypes Platform { get; set; }

        [JsonProperty("ShowBanner")]
        public bool ShowBanner { get; set; }

        [JsonProperty("ShowBannerInSeconds")]
        public int ShowBannerInSeconds { get; set; }

        [JsonProperty("Link")]
        public string Link { get; set; }
    }
}
