using System.Collections.Generic;

namespace Meldevo.Core
{
    /// <summary>
    /// One basket line. A unit product (sold by measure) is one item of UnitQuantity, any other
    /// product Quantity items of 1.
    /// </summary>
    public class BasketItem
    {
        public ProductModel Product { get; set; }

        public int Quantity { get; set; }

        public double UnitQuantity { get; set; }

        public List<BasketItem> RelatedProducts { get; set; }

        /// <summary>
        /// The amount the buyer sees: UnitQuantity for a unit product, otherwise Quantity.
        /// </summary>
        public double GetQuantity()
        {
            return Product.IsUnitProduct ? UnitQuantity : Quantity;
        }

        /// <summary>
        /// Sets the amount the buyer sees; a count of pieces drops any fraction, so 2.7 gives 2.
        /// </summary>
        public void SetQuantity(double count)
        {
            if (Product.IsUnitProduct)
            {
                UnitQuantity = count;
            }
            else
            {
                Quantity = (int)count;
            }
        }

        /// <summary>
        /// The product's price less discount percent, for example 200 at 10 gives 180.
        /// </summary>
        public double Price(int discount = 0)
        {
            return (double)(Product.Price * (100 - discount) / 100);
        }

        /// <summary>
        /// The line's total: price times quantity times unit quantity.
        /// </summary>
        internal decimal FullPrice
        {
            get { return Product.Price * Quantity * (decimal)UnitQuantity; }
        }

        public string FullStringPrice(string format)
        {
            return FullPrice.StringPriceFormatted(format);
        }
    }
}
