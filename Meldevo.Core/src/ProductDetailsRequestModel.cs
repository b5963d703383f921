namespace Meldevo.Core
{
    /// <summary>
    /// Body of ProductModel.PostAsync: which offer to load and what to load with it.
    /// </summary>
    public class ProductDetailsRequestModel
    {
        public int CompanyId { get; set; }

        public int RegionId { get; set; }

        public long OfferId { get; set; }

        public bool ResultWithParams { get; set; }

        public LoadTagsSettings LoadTagsSettings { get; set; }
    }
}
