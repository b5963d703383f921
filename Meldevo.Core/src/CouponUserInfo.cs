namespace Meldevo.Core
{
    /// <summary>
    /// Request body posted by CouponModel.GetCoupon to issue a coupon for a buyer.
    /// </summary>
    public class CouponUserInfo
    {
        /// <summary>
        /// Идентификатор компании
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// Информация о покупателе
        /// </summary>
        public CouponUser User { get; set; }
    }
}
