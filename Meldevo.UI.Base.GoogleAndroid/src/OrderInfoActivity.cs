using Android.App;
using Android.OS;
using Android.Widget;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Shown instead of checkout in apps that take no orders: tells how to order.
    /// </summary>
    [Activity]
    public class OrderInfoActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.OrderInfoLayout);
            AddPageHeader(GetString(Resource.String.orderDetailsTitle));
            FindViewById<TextView>(Resource.Id.orderInfoText).Text = GetString(Resource.String.orderInfoMessage);
        }
    }
}
