using System.Threading.Tasks;

namespace Meldevo.Core
{
    /// <summary>
    /// The message shown on entering a shop's circle.
    /// </summary>
    public class LocationMessageModel
    {
        private const string GetUrl = "LocationMessages/Get/{0}/{1}";

        public string Title { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Errors reach the caller.
        /// </summary>
        public static Task<LocationMessageModel> GetMessage(int companyID, int locationRegionID)
        {
            return WebServiceAsyncAwait<LocationMessageModel>.Get(string.Format(GetUrl, companyID, locationRegionID));
        }
    }
}
