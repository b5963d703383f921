/*
 * Carries the search text, region, company and all-regions choice as one request body; the
 * constructor sets all four, and each property stays settable afterwards.
 */
namespace Meldevo.Core
{
    /// <summary>
    /// Body of the region and metro searches.
    /// </summary>
    public class SearchRequestModel
    {
        public SearchRequestModel(string searchText, int regionId, int companyId, bool allRegions)
        {
            SearchText = searchText;
            RegionId = regionId;
            CompanyId = companyId;
            AllRegions = allRegions;
        }

        public string SearchText { get; set; }

        public int RegionId { get; set; }

        public int CompanyId { get; set; }

        public bool AllRegions { get; set; }
    }
}
