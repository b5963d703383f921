/*
 * Turns a basket item into a JSON record for posting. It copies quantity, unit quantity and the
 * product's id, name, price and Hacks. Related items are converted by calling the same constructor
 * on each one, so the posted tree matches the basket's nesting.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Meldevo.Core
{
	public sealed class BasketPostItem
	{
		[JsonProperty(PropertyName = "ProductID")]
		public long ProductID { get; set; }

		[JsonProperty(PropertyName = "ProductStringID")]
		public string ProductStringID { get; set; }

		[JsonProperty(PropertyName = "ProductName")]
		public string ProductName { get; set; }

		[JsonProperty(PropertyName = "ProductPrice")]
		public decimal ProductPrice { get; set; }

		[JsonProperty(PropertyName = "ProductQuantity")]
		public int ProductQuantity { get; set; }

		[JsonProperty(PropertyName = "ProductUnitQuantity")]
		public double ProductUnitQuantity { get; set; }

		[JsonProperty(PropertyName = "Hacks")]
		public string Hacks { get; set; }

		[JsonProperty(PropertyName = "RelatedProducts")]
		public List<BasketPostItem> RelatedProducts { get; set; }

		public BasketPostItem() { }

		public BasketPostItem(BasketItem item)
		{
			ProductQuantity = item.Quantity;
			ProductUnitQuantity = item.UnitQuantity;
			ProductID = item.Product.ID;
			// The same id is also sent as its decimal string.
			ProductStringID = item.Product.ID.ToString();
			ProductName = item.Product.Name;
			ProductPrice = item.Product.Price;
			// This constructor never leaves RelatedProducts null; a null source list gives an
			// empty list.
			RelatedProducts = new List<BasketPostItem>();
			if ( item.RelatedProducts != null )
			{
				foreach (var i in item.RelatedProducts)
				{
					RelatedProducts.Add(new BasketPostItem(i));
				}
			}
			Hacks = item.Product.Hacks;
		}
	}
}
