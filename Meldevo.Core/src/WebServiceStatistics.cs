using Newtonsoft.Json;

namespace Meldevo.Core
{
    /// <summary>
    /// What the web-service helpers tell the server about the app: every request carries
    /// HeaderInfo in the "ninfo" header, and the last relative address asked for is kept.
    /// </summary>
    public static class WebServiceStatistics
    {
        /// <summary>
        /// Empty until Initialize runs, so early requests send an empty "ninfo".
        /// </summary>
        public static string HeaderInfo { get; private set; } = string.Empty;

        public static string LastExecutedURL { get; set; }

        /// <summary>
        /// HeaderInfo becomes JSON with the platform number, device id, OS version, app version,
        /// company and region.
        /// </summary>
        public static void Initialize(PlatformTypes platform, string deviceId, string osVersion, string appVersion, int companyId, int regionId)
        {
            HeaderInfo = JsonConvert.SerializeObject(new
            {
                Platform = (int)platform,
                DeviceId = deviceId,
                OsVersion = osVersion,
                AppVersion = appVersion,
                CompanyId = companyId,
                RegionId = regionId
            });
        }
    }
}
