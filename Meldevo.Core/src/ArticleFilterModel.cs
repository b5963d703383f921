/*
 * Carries the date range and sort order used to filter article lists, serialized to JSON with the
 * sort order sent as a plain integer.
 */
using System;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    public class ArticleFilterModel
    {
        public ArticleFilterModel()
        {
            // Starts with no sort order, so a new filter sends the integer value of
            // SortArticles.None.
            Sort = SortArticles.None;
        }

        [JsonProperty("dateFrom")]
        public DateTime DateFrom { get; set; }

        [JsonProperty("dateTo")]
        public DateTime DateTo { get; set; }

        [JsonIgnore]
        public SortArticles Sort { get; set; }

        /// <summary>
        /// Sort itself is excluded from JSON, and this property carries it under "sort". Both
        /// directions are plain casts, so any integer read from JSON is stored in Sort even when it
        /// matches no named member.
        /// </summary>
        [JsonProperty("sort")]
        public int SortValue
        {
            get { return (int)Sort; }
            set { Sort = (SortArticles)value; }
        }
    }
}
