using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    /// <summary>
    /// A shop of the company. ToString gives JSON that Deserialize reads back.
    /// </summary>
    public class CompanyShop
    {
        private const string GetUrl = "Shop/GetListCompressed/{0}/{1}/{2}";

        public long ID { get; set; }

        public string Name { get; set; }

        public string Address { get; set; }

        public string Phones { get; set; }

        public string WorkTime { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public int ShopRegionID { get; set; }

        public ImageArea ImageArea { get; set; }

        public static Task<List<CompanyShop>> GetCompaniesShopAsync(int companyID, int regionID)
        {
            return GetCompainiesShopAsync(false, companyID, regionID);
        }

        public static Task<List<CompanyShop>> GetCompaniesShopAsync(bool showAll, int companyID, int regionID)
        {
            return GetCompainiesShopAsync(showAll, companyID, regionID);
        }

        /// <summary>
        /// The region's shops, or all the company's with showAll ("1" or "0" in the path); a shop
        /// type, when given, ends the path. Any failure gives an empty list.
        /// </summary>
        public static async Task<List<CompanyShop>> GetCompainiesShopAsync(bool showAll, int companyID, int regionID, int? shopType = null)
        {
            var url = string.Format(GetUrl, companyID, regionID, showAll ? 1 : 0);
            if (shopType.HasValue)
            {
                url = string.Format("{0}/{1}", url, shopType.Value);
            }
            try
            {
                return await WebServiceAsyncAwait<List<CompanyShop>>.Get(url).ConfigureAwait(false) ?? new List<CompanyShop>();
            }
            catch (Exception)
            {
                return new List<CompanyShop>();
            }
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static CompanyShop Deserialize(string shop)
        {
            return JsonConvert.DeserializeObject<CompanyShop>(shop);
        }
    }
}
