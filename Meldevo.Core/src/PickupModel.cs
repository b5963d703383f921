/*
 * Pickup details mapped from snake_case JSON; the delivery cost arrives as a string, not a number.
 */
using Newtonsoft.Json;

namespace Meldevo.Core
{
	public class PickupModel
	{
		[JsonProperty(PropertyName = "delivery_cost")]
		public string DeliveryCost { get; set; }

		[JsonProperty(PropertyName = "pickup_text")]
		public string PickupText { get; set; }

		[JsonProperty(PropertyName = "text")]
		public string Text { get; set; }
	}
}
