/*
 * One line of an order basket: item name, unit price and quantity.
 */
namespace Meldevo.Core
{
    public class BitrixBasketModel
    {

        public string Name { get; set; }

        public decimal Price { get; set; }

        public int Quantity { get; set; }

    }
}
