/*
 * Holds one numeric range filter read from JSON. minValue and maxValue are the full bounds,
 * minSelectedValue and maxSelectedValue are the chosen part of the range, and there is also a
 * measure string and a position.
 */
using Newtonsoft.Json;

namespace DralaLio.Model.Filter
{
	public class RangeModel
	{
		[JsonProperty(PropertyName = "id")]
		public long Id { get; set; }

		[JsonProperty(PropertyName = "title")]
		public string Title { get; set; }

		[JsonProperty(PropertyName = "minValue")]
		public float minValue { get; set; }

		[JsonProperty(PropertyName = "maxValue")]
		public float maxValue { get; set; }

		[JsonProperty(PropertyName = "minSelectedValue")]
		public float minSelectedValue { get; set; }

		[JsonProperty(PropertyName = "maxSelectedValue")]
		public float maxSelectedValue { get; set; }

		[JsonProperty(PropertyName = "measure")]
		public string measure { get; set; }

		/// <summary>
		/// Unlike the other keys in this class, Position is written with a capitalized JSON name.
		/// </summary>
		[JsonProperty(PropertyName = "Position")]
		public long Position { get; set; }
	}
}
