/*
 * Registers a device for push notifications by posting this model's company, region, platform,
 * device and user fields to the service. Register returns no result and catches every exception,
 * so callers cannot tell whether registration succeeded.
 */
using System;
using System.Threading.Tasks;

namespace Meldevo.Core
{
    public sealed class PushRegisterModel
    {
        private const string Url = "user/registerforpush";

        public int CompanyID { get; set; }
        public int RegionID { get; set; }
        public PlatformTypes PlatformType { get; set; }
        public string DeviceId { get; set; }
        public string DeviceToken { get; set; }
        public string UserName { get; set; }
        public string UserToken { get; set; }
        public bool IsDebug { get; set; }

        public static async Task Register(PushRegisterModel pushRegisterModel)
		{
			try
			{
				await WebServiceAsyncAwait<PushInfo>.Post(Url, pushRegisterModel, null, false, false, null, true);
			}
			catch (OperationCanceledException)
			{
			}
			catch (Exception)
			{
			}
		}
    }
}
