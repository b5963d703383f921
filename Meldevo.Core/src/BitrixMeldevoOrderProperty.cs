using Newtonsoft.Json;

namespace Meldevo.Core
{

    /// <summary>
    /// A named property attached to an order, typed by BitrixMeldevoPropertyTypes.
    /// </summary>
    public class BitrixMeldevoOrderProperty
    {
        [JsonProperty("Type")]
        public BitrixMeldevoPropertyTypes Type { get; set; }

        [JsonProperty("Name")]
        public string Name { get; set; }

        [JsonProperty("Value")]
        public string Value { get; set; }
    }
}
