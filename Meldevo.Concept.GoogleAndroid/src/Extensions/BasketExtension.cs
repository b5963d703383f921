/*
 * Copies a marker value from each basket product's parameters into that product's Hacks field.
 */
using System.Linq;
using Meldevo.Core;

namespace Meldevo.Concept.GoogleAndroid.Extensions
{
    public static class BasketExtension
    {
        public static void SetProductsOldPriceParamToHacks(this BasketModel basket)
        {
            if (basket?.Products?.Any() ?? false)
            {
                foreach (var item in basket.Products)
                {
                    if (item?.Product == null) continue;

                    // A parameter typed as special takes precedence; otherwise the first one named
                    // "oldprice" in any letter case is used, and if neither exists Hacks is set to
                    // null.
                    var param = item?.Product?.Params?.FirstOrDefault(x => x.Types.Contains(ParamType.IsSpecial))
                                ?? item?.Product?.Params?.FirstOrDefault(x => x?.Name?.ToLower() == "oldprice");
                    item.Product.Hacks = param?.Value;
                }
            }
        }
    }
}
