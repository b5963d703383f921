/*
 * Chooses the order-details activity type: a version setting of 1 gives OrderDetailsActivity and
 * any other value gives OrderDetailsActivityV2, each taken from the runtime type of the
 * TinyIoC-resolved instance so that registered subclasses win.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Meldevo.Core;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class OrderDetailsActivityFactory
    {
        public static System.Type GetType()
        {
            if (VersionSettings.OrderDetailsActivityVersion == 1)
            {
                return TinyIoCContainer.Current.Resolve<OrderDetailsActivity>().GetType();
            }

            return TinyIoCContainer.Current.Resolve<OrderDetailsActivityV2>().GetType();
        }
    }
}
