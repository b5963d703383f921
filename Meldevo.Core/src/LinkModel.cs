/*
 * Loads a company's link and extra info with a GET to shop/getlinks/{companyID}; any exception,
 * cancellation included, yields an empty LinkModel with null fields.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    public class LinkModel
    {

        [JsonProperty("Link")]
        public string Link { get; set; }


        [JsonProperty("AdditionalInfo")]
        public string AdditionalInfo { get; set; }



        public static async Task<LinkModel> GetLinks(int companyID)
        {
            try
            {
				return await WebServiceAsyncAwait<LinkModel>.Get(string.Format("shop/getlinks/{0}", companyID)).ConfigureAwait(false);
            }
            catch (System.OperationCanceledException)
            {

            }
            catch (System.Exception)
            {
            }
            // Reached only when the request throws, since a normal result returns inside the try.
            return new LinkModel();
        }
    }
}
