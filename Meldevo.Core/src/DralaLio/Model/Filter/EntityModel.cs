/*
 * Holds one entry of a filter collection: its id, its title and whether it is checked.
 */
using Newtonsoft.Json;

namespace DralaLio.Model.Filter
{
	public class EntityModel
	{
		[JsonProperty(PropertyName = "Id")]
		public long Id { get; set; }

		[JsonProperty(PropertyName = "Title")]
		public string Title { get; set; }

		[JsonProperty(PropertyName = "Checked")]
		public bool Checked { get; set; }
	}
}
