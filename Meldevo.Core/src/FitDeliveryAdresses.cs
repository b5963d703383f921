using System.Collections.Generic;
using System.Threading.Tasks;

namespace Meldevo.Core
{
    /// <summary>
    /// The user's saved delivery addresses.
    /// </summary>
    public static class FitDeliveryAdresses
    {
        private const string Url = "user/getdeliveryaddresses";

        /// <summary>
        /// Posts the user's token; errors reach the caller.
        /// </summary>
        public static Task<List<FitAddress>> GetAddress(string token)
        {
            return WebServiceAsyncAwait<List<FitAddress>>.Post(Url, new { Token = token });
        }
    }
}
