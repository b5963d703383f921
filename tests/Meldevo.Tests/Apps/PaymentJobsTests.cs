/*
 * Tests the online card payment by calling PayMethod.PayButtonClick directly with a filled-in
 * basket and the current activity. The server's ApprovePayments flag decides whether the gateway
 * accepts the payment. Each case waits until an error dialog appears or the thanks screen opens.
 * The test then checks the recorded order, the screen, and whether the stored basket was emptied.
 * The flag lives on the shared server store, so it is put back to false in a finally block.
 */
using Android.App;
using Meldevo.Core;
using Meldevo.Tests.Server;
using Meldevo.UI.Base.GoogleAndroid;
using Xunit;

namespace Meldevo.Tests.Apps
{
    /// <summary>
    /// The online card payment in Belvetra: UI.Base's PayMethod.PayButtonClick, a library call no screen of
    /// the tree makes, called as a card screen would with the app's basket, over the PayOnline gateway stand-in.
    /// </summary>
    public class PaymentJobsTests : BelvetraSession
    {
        public PaymentJobsTests(ShopServerFixture server) : base(server)
        {
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CardPaymentIsDeclinedUnlessTheGatewayApproves(bool approve)
        {
            AndroidHost.Dialog("Да");
            // The product is fetched from the server before the basket is touched, using the same
            // arguments as the order tests' seeding.
            var product = ProductModel.GetProductAsync(112, LocalSettings.CompanyId, 57012, false).GetAwaiter().GetResult();
            // The order count is taken first, so the check after the payment can expect exactly
            // one more order.
            var orders = Server.Store.TakenOrders.Count;
            // The flag is set before the payment call, and the gateway reads it to approve or
            // decline.
            Server.Store.ApprovePayments = approve;
            try
            {
                AndroidHost.Run(() =>
                {
                    var basket = BasketHelper.Basket(Application.Context);
                    basket.Add(product);
                    basket.UserName = "Иван";
                    basket.Phone = "+7 (916) 123-45-67";
                    basket.Email = "ivan@example.ru";
                    basket.DeliveryType = DeliveryType.Courier;
                    // Runs on the host's thread and passes null for one argument. The cast
                    // requires the current activity to be a BaseActivity.
                    PayMethod.PayButtonClick("4111 1111 1111 1111", "IVAN IVANOV", "12", "29", "123", "Иван", basket, null, (BaseActivity)AndroidHost.CurrentActivity);
                });
                // The payment finishes asynchronously, so the test polls until an error dialog or
                // the thanks screen shows up.
                Assert.True(AndroidHost.WaitUntil(() => AndroidHost.Dialogs.Count > 0 || AndroidHost.CurrentActivity is ThanksActivity));
            }
            finally
            {
                // This puts back the default decline, so the shared store does not leave payments
                // approved for other tests.
                Server.Store.ApprovePayments = false;
            }

            // An order is taken whether or not the payment is approved.
            Assert.Equal(orders + 1, Server.Store.TakenOrders.Count);
            if (approve)
            {
                Assert.IsType<ThanksActivity>(AndroidHost.CurrentActivity);
                // The thanks text ends with a space and holds no order number or sum.
                Assert.Equal("Спасибо за заказ! ", Shown("thanksTextView"));
                // Only an approved payment empties the stored basket.
                Assert.Empty(AndroidHost.Run(() => BasketHelper.Basket(Application.Context)).Products);
            }
            else
            {
                // A declined payment shows an error dialog titled "Ошибка" and leaves the
                // catalogue screen as the current activity.
                Assert.Contains("-- dialog \"Ошибка\"\n  Платёж отклонён\n", AndroidHost.Screen().Replace("\r", ""));
                Assert.IsType<CategoryActivity>(AndroidHost.CurrentActivity);
            }
        }
    }
}
