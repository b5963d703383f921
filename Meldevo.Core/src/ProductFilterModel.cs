/*
 * Holds the product filter a client sends and receives as JSON: price range, sort order, author
 * search, brands, parameters, ranges, collections and barcode. HasData reports whether the main
 * criteria are set. ToString and Deserialize round-trip the filter through JSON.
 */
using DralaLio.Model.Filter;
using Newtonsoft.Json;
using System;

namespace Meldevo.Core
{
    public class ProductFilterModel
    {
        public ProductFilterModel()
        {
            // Starts unsorted, which HasData treats as no sort criterion.
            Sort = SortType.None;
        }

        [JsonProperty("priceFrom")]
        public decimal PriceFrom { get; set; }

        [JsonProperty("priceTo")]
        public decimal PriceTo { get; set; }

        [JsonIgnore]
        public SortType Sort { get; set; }

        /// <summary>
        /// Sort is hidden from JSON and travels as this integer. Both directions go through Int16,
        /// so a value such as 65537 is truncated to 1 when read.
        /// </summary>
        [JsonProperty("sort")]
        public int SortValue
        {
            get { return (Int16)Sort; }
            set { Sort = (SortType)(Int16)value; }
        }

        [JsonProperty("searchAuthor")]
        public string SearchAuthor { get; set; }

        [JsonProperty("brands")]
        public string[] Brands { get; set; }

        [JsonProperty("params")]
        public Param[] Params { get; set; }

        [JsonProperty("Ranges")]
        public RangeModel[] Ranges { get; set; }

        [JsonProperty("Сollections")]
        public CollectionModel[] Collections { get; set; }

        [JsonProperty("barcode")]
        public string Barcode { get; set; }

        /// <summary>
        /// Only price bounds above zero, a sort other than None, a non-empty author search, brands
        /// or params count. Ranges, Collections and Barcode never make this true on their own.
        /// </summary>
        public bool HasData
        {
            get
            {
                return
                    PriceFrom > 0 ||
                    PriceTo > 0 ||
                    Sort != SortType.None ||
                    !String.IsNullOrEmpty(SearchAuthor) ||
                    (Brands != null && Brands.Length > 0) ||
                    (Params != null && Params.Length > 0);
            }
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Null, empty or whitespace input gives null rather than a default filter. Malformed JSON
        /// makes Newtonsoft throw.
        /// </summary>
        public static ProductFilterModel Deserialize(string stringValue)
        {
            if (String.IsNullOrWhiteSpace(stringValue))
            {
                return null;
            }
            return JsonConvert.DeserializeObject<ProductFilterModel>(stringValue);
        }
    }
}
