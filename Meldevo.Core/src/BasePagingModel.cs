namespace Meldevo.Core
{
    /// <summary>
    /// Fields every paged request posts: company, region, page number and page size.
    /// </summary>
    public class BasePagingModel
    {
        public int CompanyID { get; set; }

        public int RegionID { get; set; }

        public int PageID { get; set; }

        public int RecordsPerPage { get; set; }
    }
}
