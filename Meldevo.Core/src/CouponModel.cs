/*
 * Issues a coupon by posting customer info to the service; GetCoupon turns any exception,
 * cancellation included, into an empty CouponModel instead of throwing.
 */
using System.Threading.Tasks;

namespace Meldevo.Core
{
    public class CouponModel
    {
        private const string ApiUrl = "shop/issuecoupon/{0}";

        public int Id { get; set; }
        public string Code { get; set; }

        public static async Task<CouponModel> GetCoupon(int companyId, CouponUserInfo userInfo)
        {
            try
            {
                // With companyId 12 the request path is shop/issuecoupon/12.
                return await WebServiceAsyncAwait<CouponModel>.Post(string.Format(ApiUrl, companyId), userInfo).ConfigureAwait(false);
            }
            catch (System.OperationCanceledException)
            {
                return new CouponModel();
            }
            catch (System.Exception)
            {
                return new CouponModel();
            }
        }
    }
}
