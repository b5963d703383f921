using System;
using System.Threading.Tasks;

namespace Meldevo.Core
{
    /// <summary>
    /// One page of a category, search or filter request; the whole object is posted.
    /// </summary>
    public class ProductPagingModel : BasePagingModel
    {
        private const string Url = "Product/GetListWithPaging";

        public ProductPagingModel()
        {
            Filter = new ProductFilterModel();
        }

        public long CategoryID { get; set; }

        public string SearchText { get; set; }

        public bool ResultWithParams { get; set; }

        /// <summary>
        /// Asks for the products' book details too.
        /// </summary>
        public bool BookDetails { get; set; }

        public ProductFilterModel Filter { get; set; }

        /// <summary>
        /// On any failure an empty wrapper is returned, never null.
        /// </summary>
        public async Task<ProductsWrapper> GetProductsAsync()
        {
            try
            {
                return await WebServiceAsyncAwait<ProductsWrapper>.Post(Url, this).ConfigureAwait(false) ?? new ProductsWrapper();
            }
            catch (Exception)
            {
                return new ProductsWrapper();
            }
        }
    }
}
