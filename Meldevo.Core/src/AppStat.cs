using System.Threading.Tasks;

namespace Meldevo.Core
{
    /// <summary>
    /// Usage statistics sent to the service.
    /// </summary>
    public static class AppStat
    {
        private const string BeaconLogUrl = "appstat/beaconlog";

        /// <summary>
        /// Posts the beacon events; the reply is not read.
        /// </summary>
        public static Task BeaconLog(BeaconLogsRequest request)
        {
            return WebServiceAsyncAwait<object>.Post(BeaconLogUrl, request, ignoreResult: true);
        }
    }
}
