/*
 * Copies the value of each product's first OldPrice-typed parameter into Product.Hacks, and writes
 * null when there is no such parameter. A null basket or an empty product list is left alone.
 */
using System;
using System.Linq;
using Meldevo.Core;

namespace Meldevo.Zenritor.GoogleAndroid.Extentions
{
	public static class BasketExtension
	{
		public static void SetProductsOldPriceParamToHacks(this BasketModel basket)
		{
			if (basket?.Products?.Any() == true)
			{
				foreach (var item in basket.Products)
				{
					if (item?.Product != null)
					{
						var oldPriceParam = item?.Product?.Params?
							.FirstOrDefault(x => x.Types.Contains(ParamType.OldPrice));
						
						item.Product.Hacks = oldPriceParam?.Value;
					}
				}
			}
		}
	}
}
