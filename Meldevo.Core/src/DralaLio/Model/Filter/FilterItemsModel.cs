/*
 * Groups a filter's ranges and collections under lowercase JSON keys. The constructor starts both
 * lists empty rather than null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DralaLio.Model.Filter
{
	public class FilterItemsModel
	{
		[JsonProperty("ranges")]
		public List<RangeModel> Ranges { get; set; }

		[JsonProperty("collections")]
		public List<CollectionModel> Collections { get; set; }

		public FilterItemsModel()
		{
			Ranges = new List<RangeModel>();
			Collections = new List<CollectionModel>();
		}
	}
}
