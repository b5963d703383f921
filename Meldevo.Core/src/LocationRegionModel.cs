using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

namespace Meldevo.Core
{
    /// <summary>
    /// A circle around a shop; entering it brings the shop's message (LocationMessageModel).
    /// </summary>
    public class LocationRegionModel
    {
        private const string GetUrl = "LocationRegions/GetList/{0}/{1}";
        private const string GetNearUrl = "LocationRegions/GetList/{0}/{1}/{2}/{3}";

        public int ID { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        /// <summary>
        /// Metres.
        /// </summary>
        public double Radius { get; set; }

        public DateTime UpdateDate { get; set; }

        /// <summary>
        /// The region's circles; null on any failure.
        /// </summary>
        public static async Task<List<LocationRegionModel>> GetLocationRegions(int companyID, int regionID)
        {
            try
            {
                return await WebServiceAsyncAwait<List<LocationRegionModel>>.Get(string.Format(GetUrl, companyID, regionID)).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The circles near a point (coordinates in the path with a dot); null on any failure.
        /// </summary>
        public static async Task<List<LocationRegionModel>> GetLocationRegions(int companyID, int regionID, double latitude, double longitude)
        {
            try
            {
                return await WebServiceAsyncAwait<List<LocationRegionModel>>.Get(string.Format(CultureInfo.InvariantCulture,
                    GetNearUrl, companyID, regionID, latitude, longitude)).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
