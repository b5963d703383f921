/*
 * Describes one beacon (type, UUID, major, minor, proximity) and fetches the beacon list for a
 * company, region and position from the web service. GetBeacons posts a request body and catches
 * every exception, cancellation included, returning an empty list instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Meldevo.Core
{
    public class BeaconRegionModel
    {
        private static readonly string GetRegionsUrl = "shop/getbeacons";

        public int ID { get; set; }
        public BeaconTypes BeaconType { get; set; }
        public string UUID { get; set; }
        public ushort Major { get; set; }
        public ushort Minor { get; set; }
        public DateTime UpdateDate { get; set; }
        public Proximity Proximity { get; set; }
		public static async Task<List<BeaconRegionModel>> GetBeacons(int companyID, int regionID, double latitude, double longitude)
        {
            try
            {
                // GetRegionsUrl has no {0} or {1} placeholders, so Format returns it unchanged and
                // the IDs reach the server only through the request body.
                var requestUrl = string.Format(GetRegionsUrl, companyID, regionID);
                var request = new BeaconRegionRequestModel
                {
                    CompanyId = companyID,
                    Latitude = latitude,
                    Longitude = longitude,
                    RegionId = regionID
                };
                return await WebServiceAsyncAwait<List<BeaconRegionModel>>.Post(requestUrl, request).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }
            return new List<BeaconRegionModel>();
        }
    }
}
