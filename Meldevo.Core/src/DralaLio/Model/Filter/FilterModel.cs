/*
 * Extends the product filter model with a Filter block that starts empty, and loads the available
 * filters from the product paging endpoint.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Meldevo.Core;

namespace DralaLio.Model.Filter
{
	public class FilterModel : ProductFilterModel
	{
		private const string ApiUrl = "Product/GetListWithPaging";

		[JsonProperty("Filter")]
		public FilterItemsModel Filter { get; set; }

		public FilterModel()
			: base()
		{
			Filter = new FilterItemsModel();
		}

		public async Task<FilterModel> GetFiltersAsync()
		{
            // Any exception, including cancellation, is swallowed, so a null result means the
            // request failed.
            FilterModel result = null;
			try
			{
			// The request body is a new ProductPagingModel, not this instance's own state.
			result = await WebServiceAsyncAwait<FilterModel>.Post(ApiUrl, new ProductPagingModel()).ConfigureAwait(false);
			}
			catch (OperationCanceledException) { }
			catch (Exception) { }
			return result;
		}
	}
}
