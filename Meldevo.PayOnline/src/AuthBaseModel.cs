/*
 * Describes one payment to authorize by its company, region, order, amount, currency and payment
 * type.
 */
using Meldevo.Core;

namespace Meldevo.PayOnline
{
    public class AuthBaseModel
    {
        public int CompanyID { get; set; }
        public int RegionID { get; set; }
        public int OrderID { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public PaymentType PaymentType { get; set; }
    }
}
