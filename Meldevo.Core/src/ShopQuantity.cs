namespace Meldevo.Core
{
    /// <summary>
    /// A shop that has the product in stock.
    /// </summary>
    public class ShopQuantity
    {
        public long ShopID { get; set; }

        public string ShopName { get; set; }
    }
}
