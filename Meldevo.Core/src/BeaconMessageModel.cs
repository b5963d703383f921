using System.Threading.Tasks;

namespace Meldevo.Core
{
    /// <summary>
    /// What a beacon tells the user; ZeroPoints asks the app to reset its collected points.
    /// </summary>
    public class BeaconMessageModel
    {
        private const string GetUrl = "shop/getbeaconmessage/{0}/{1}/{2}/{3}";

        public string Name { get; set; }

        public string NotificationText { get; set; }

        public bool ZeroPoints { get; set; }

        /// <summary>
        /// The message of the beacon for a device holding points; errors reach the caller.
        /// </summary>
        public static Task<BeaconMessageModel> GetMessage(int companyID, int regionID, int beaconID, int points)
        {
            return WebServiceAsyncAwait<BeaconMessageModel>.Get(string.Format(GetUrl, companyID, regionID, beaconID, points));
        }
    }
}
