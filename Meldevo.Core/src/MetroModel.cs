/*
 * Metro station names fetched from the web API for a search request.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Meldevo.Core
{
    /// <summary>
    /// Модель типа Метро
    /// </summary>
    public class MetroModel
    {
        private const string ApiUrl = "Region/GetMetros";

        /// <summary>
        /// Название станции метро
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Posts the search model as the request body. Any exception, including cancellation,
        /// yields an empty list instead of being thrown.
        /// </summary>
        public static async Task<List<MetroModel>> GetMetros(SearchRequestModel searchModel)
        {
            try
            {
                return
                    await
                    WebServiceAsyncAwait<List<MetroModel>>.Post(ApiUrl, searchModel).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                return new List<MetroModel>();
            }
            catch (Exception)
            {
                return new List<MetroModel>();
            }
        }
    }
}
