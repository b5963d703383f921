/*
 * Delivery point data mapped from snake_case JSON keys, with a way to copy it.
 */
using Newtonsoft.Json;

namespace Meldevo.Core
{
	public class DeliveryItemModel
	{
		[JsonProperty(PropertyName = "office_id")]
		public string OfficeId { get; set; }

		[JsonProperty(PropertyName = "metro_color")]
		public string MetroColor { get; set; }

		[JsonProperty(PropertyName = "address")]
		public string Address { get; set; }

		[JsonProperty(PropertyName = "text")]
		public string Text { get; set; }

		[JsonProperty(PropertyName = "pickup_text")]
		public string PickupText { get; set; }

		/// <summary>
		/// Copies all five fields into a new instance; strings are immutable, so the copy shares
		/// nothing that can change under the original.
		/// </summary>
		public DeliveryItemModel CreateCopy()
		{
			return new DeliveryItemModel
				{
					OfficeId = OfficeId,
					Address = Address,
					MetroColor = MetroColor,
					Text = Text,
					PickupText = PickupText
				};
		}
	}
}
