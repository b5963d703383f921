/*
 * Static calls that fetch push notification data from the service with GET requests. GetPushInfo
 * and GetLastPushInfo format an id into their URL and fall back to an empty PushInfo on any
 * exception, while GetPushHistory returns null on failure rather than an empty list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Meldevo.Core
{
    /// <summary>
    ///     Модель запросов работы с push
    /// </summary>
    public static class PushModel
    {
        private const string _getUrl = "push/get/{0}";
        private const string _getLastUrl = "push/getlast/{0}";

        /// <summary>
        /// The id defaults to "5", so GetPushInfo() requests push/get/5.
        /// </summary>
        public static async Task<PushInfo> GetPushInfo(string id = "5")
        {
            try
            {
                // Awaited without ConfigureAwait(false), unlike GetPushHistory, so the
                // continuation resumes on the captured context.
                return await WebServiceAsyncAwait<PushInfo>.Get(string.Format(_getUrl, id));
            }
            catch (System.OperationCanceledException)
            {
                return new PushInfo();
            }
            catch (System.Exception)
            {
                return new PushInfo();
            }
        }

        public static async Task<PushInfo> GetLastPushInfo(string id = "5")
        {
            try
            {
                return await WebServiceAsyncAwait<PushInfo>.Get(string.Format(_getLastUrl, id));
            }
            catch (System.OperationCanceledException)
            {
                return new PushInfo();
            }
            catch (System.Exception)
            {
                return new PushInfo();
            }
        }
        
		public static async Task<List<PushInfo>> GetPushHistory(int companyID, PlatformTypes platformType)
        {
            List<PushInfo> result = null;
            try
            {
				// The platform is sent as its integer enum value: companyID 3 with a platform
				// whose value is 1 gives push/gethistory/3/1.
				result = await WebServiceAsyncAwait<List<PushInfo>>.Get(string.Format("push/gethistory/{0}/{1}", companyID, (int)platformType)).ConfigureAwait(false);
            }
            catch (System.OperationCanceledException)
            {
            }
            catch (System.Exception)
            {
            }
            return result;
        }
    }
}
