/*
 * Region and country lookups against the API; each is a static async call that fills a relative
 * path with the company and other keys. Failures differ by method: GetRegions,
 * GetCurrentRegionByGeoIP and GetCountries return null, while GetRegionsBySearchText returns an
 * empty list. In each one, a cancellation returns quietly and any other exception is passed to
 * CoreLogger.Exception first. Countries also come back as RegionModel items.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Meldevo.Core.Webservices;


namespace Meldevo.Core
{
	public sealed class RegionModel
	{
		private const string GetUrl = "Region/GetListCompressed/{0}";
		private const string GetWithCountryUrl = "Region/GetListCompressed/{0}/{1}";
		private const string GetByGeoIPUrl = "Region/GetCurrentByGeoIP/{0}/{1}";
		private const string GetBySearchTextUrl = "Region/GetListBySearchText";
		private const string GetCountriesUrl = "Region/GetCountries/{0}";
		
		public RegionModel() { }

        [JsonProperty(PropertyName = "ID")]
        public int ID { set; get; }

		[JsonProperty(PropertyName = "CompanyRegionId")]
		public int CompanyRegionId { set; get; }

		[JsonProperty(PropertyName = "Name")]
		public string Name { set; get; }

		[JsonProperty(PropertyName = "SubRegionName")]
		public string SubRegionName { set; get; }

		[JsonProperty(PropertyName = "ShopRegionsCount")]
		public int ShopRegionsCount { set; get; }



		public static async Task<List<RegionModel>> GetRegions(int companyID)
		{
			try
			{
				return await WebServiceAsyncAwait<List<RegionModel>>.Get(string.Format(GetUrl, companyID)).ConfigureAwait(false);
			}
			catch (System.OperationCanceledException)
			{
				// A cancellation returns null without logging.
				return null;
			}
			catch (System.Exception e)
			{
				CoreLogger.Exception(e);
				return null;
			}
		}

		public static async Task<List<RegionModel>> GetRegions(int companyID, int countryID)
		{
			try
			{
				return await WebServiceAsyncAwait<List<RegionModel>>.Get(string.Format(GetWithCountryUrl, companyID, countryID)).ConfigureAwait(false);
			}
			catch (System.OperationCanceledException)
			{
				return null;
			}
			catch (System.Exception e)
			{
				CoreLogger.Exception(e);
				return null;
			}
		}


		public static async Task<RegionModel> GetCurrentRegionByGeoIP(int companyID, bool allRegions = false)
		{
			try
			{
				// There is no ConfigureAwait(false) here, so unlike the other calls, the
				// continuation returns to the caller's synchronization context if one exists.
				return await WebServiceAsyncAwait<RegionModel>.Get(string.Format(GetByGeoIPUrl, companyID, allRegions ? 1 : 0));
			}
			catch (System.OperationCanceledException)
			{
				return null;
			}
			catch (System.Exception e)
			{
				CoreLogger.Exception(e);
				return null;
			}
		}

		public static async Task<List<RegionModel>> GetRegionsBySearchText(string searchText, int companyId = 0)
		{
			try
			{
				// The search text goes into a request object passed to Post, not into the path.
				var request = new SearchRequestModel(searchText, 0, companyId, false);
				return await WebServiceAsyncAwait<List<RegionModel>>.Post(GetBySearchTextUrl, request).ConfigureAwait(false);
			}
			catch (System.OperationCanceledException)
			{
				
			}
			catch (System.Exception e)
			{
				CoreLogger.Exception(e);
				
			}
			// This is reached only after a caught exception, so callers get an empty list rather
			// than null.
			return new List<RegionModel>();
		}

		public static async Task<List<RegionModel>> GetCountries(int companyID)
		{
			try
			{
				return await WebServiceAsyncAwait<List<RegionModel>>.Get(string.Format(GetCountriesUrl, companyID)).ConfigureAwait(false);
			}
			catch (System.OperationCanceledException)
			{
				return null;
			}
			catch (System.Exception e)
			{
				CoreLogger.Exception(e);
				return null;
			}
		}
    }
}
