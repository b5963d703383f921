using System.Collections.Generic;
using System.Linq;

namespace Meldevo.Core
{
    /// <summary>
    /// Picks a product's variant by the parameter values chosen (name, value pairs).
    /// </summary>
    public static class ProductParamFilter
    {
        /// <summary>
        /// The products that have every chosen value; none while the products are not loaded yet.
        /// </summary>
        public static List<ProductModel> GetFiteredProducts(this List<ProductModel> products, ICollection<KeyValuePair<string, string>> selectedParams)
        {
            return (products ?? new List<ProductModel>()).Where(p => selectedParams.All(s => p.Params.Any(x => x.Name == s.Key && x.Value == s.Value))).ToList();
        }

        /// <summary>
        /// The values of parameter name still possible under the other choices, each value once.
        /// </summary>
        public static List<Param> GetPossibleParamsDistinct(string name, List<ProductModel> products, ICollection<KeyValuePair<string, string>> selectedParams)
        {
            var otherParams = selectedParams.Where(x => x.Key != name).ToList();
            return products.GetFiteredProducts(otherParams)
                .SelectMany(x => x.Params)
                .Where(x => x.Name == name)
                .GroupBy(x => x.Value)
                .Select(x => x.First())
                .ToList();
        }

        /// <summary>
        /// Position of the product in products, -1 when absent.
        /// </summary>
        public static int GetProductIndex(long productId, List<ProductModel> products)
        {
            return products.FindIndex(x => x.ID == productId);
        }

        /// <summary>
        /// The product told by its own values of the filter parameters that products have, one pair
        /// per name: chosen again, they pick it out of products.
        /// </summary>
        public static ProductDescription GetFriendlyPair(ProductModel product, List<ProductModel> products)
        {
            var names = products.SelectMany(x => x.Params).ToList().GetParamsDistinctGroup(ParamType.Filter).Select(x => x.Key).ToList();
            return new ProductDescription
            {
                Params = product.Params.Where(x => names.Contains(x.Name)).GroupBy(x => x.Name)
                    .Select(x => new KeyValuePair<string, string>(x.Key, x.First().Value)).ToList()
            };
        }

        /// <summary>
        /// The parameters with the role grouped by name, each value once per group.
        /// </summary>
        public static List<IGrouping<string, Param>> GetParamsDistinctGroup(this List<Param> parameters, ParamType type)
        {
            return ProductModel.GetParams(parameters, type)
                .GroupBy(x => new { x.Name, x.Value })
                .Select(x => x.First())
                .GroupBy(x => x.Name)
                .ToList();
        }
    }
}
