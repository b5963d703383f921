/*
 * A promo code string paired with its type and a decimal value.
 */
namespace Meldevo.Core
{
    public class PromoCode
    {
        public PromoCodeType Type { get; set; }
        public decimal Value { get; set; }
        public string Code { get; set; }
    }
}
