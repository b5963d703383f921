/*
 * A page of products with the filter that produced it and the total match count, used to work out
 * how many pages exist.
 */
using System;
using System.Collections.Generic;

namespace Meldevo.Core
{
    public class ProductsWrapper
    {
        public ProductsWrapper()
        {
            Filter = new ProductFilterModel();
            Products = new List<ProductModel>();
        }

        public List<ProductModel> Products { get; set; }

        public ProductFilterModel Filter { get; set; }

        public int TotalCount { get; set; }

        /// <summary>
        /// Rounds up, so 45 products at 20 per page give 3 pages and 0 products give 0.
        /// offersPerPage must be positive.
        /// </summary>
        public int GetTotalPages(int offersPerPage)
        {
            return (int)Math.Ceiling((double)TotalCount / offersPerPage);
        }
    }
}
