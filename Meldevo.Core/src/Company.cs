namespace Meldevo.Core
{
    /// <summary>
    /// A company (a tenant of a mall) with its category and first shop.
    /// </summary>
    public class Company : ICompanyInfo
    {
        private const string BarcodeUrlFormat = "{0}Barcode/{1}/{2}/{3}/{4}/{5}";

        public int ID { get; set; }

        public string Name { get; set; }

        public string ShortDescription { get; set; }

        public CompanyShop FirstShop { get; set; }

        public CompanyCategoryModel Category { get; set; }

        /// <summary>
        /// Address of the service's picture of barCode, for example ApiUrl + "Barcode/5/1/123/300/100".
        /// </summary>
        public static string BarcodeImageUrl(int companyId, int regionId, string barCode, int width, int height)
        {
            return string.Format(BarcodeUrlFormat, Settings.ApiUrl, companyId, regionId, barCode, width, height);
        }
    }
}
