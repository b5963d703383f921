/*
 * Wrapper for a single count value read from the JSON key "Count".
 */
using Newtonsoft.Json;

namespace Meldevo.Core
{
	public class CountModel
	{
		[JsonProperty(PropertyName = "Count")]
		public int Count { get; set; }
	}
}
