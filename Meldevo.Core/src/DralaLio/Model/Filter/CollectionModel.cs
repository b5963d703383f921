/*
 * Holds one filter collection read from JSON: its id, title, position and entities. Entities has a
 * private setter, so code outside the class cannot assign it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DralaLio.Model.Filter
{
	public class CollectionModel
	{
		[JsonProperty(PropertyName = "Id")]
		public long Id { get; set; }

		[JsonProperty(PropertyName = "Title")]
		public string Title { get; set; }

		[JsonProperty(PropertyName = "Position")]
		public long Position { get; set; }

		[JsonProperty(PropertyName = "Entities")]
		public List<EntityModel> Entities { get; private set; }
	}
}
