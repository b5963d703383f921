/*
 * Click listener that opens the image slide screen for one product, passing the product id as a
 * string, its name and the index of the tapped image.
 */
using Android.Content;
using Android.Support.V4.App;
using Android.Views;
using Meldevo.Core;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public sealed class OnProductImgClick : Java.Lang.Object, View.IOnClickListener
    {
        FragmentActivity _activity;
        ProductModel _product;
        int _position;
        public OnProductImgClick(FragmentActivity activity, ProductModel product, int position)
        {
            _activity = activity;
            _product = product;
            _position = position;
        }

        public void OnClick(View v)
        {
            // The activity class is resolved from the container, so a registered subclass can
            // stand in; the resolved instance is used only for its type.
            Intent intent = new Intent(_activity, TinyIoCContainer.Current.Resolve<ScreenSlideActivity>().GetType());
            intent.PutExtra(AppConst.ProductKey, _product.ID.ToString());
            intent.PutExtra(AppConst.ProductNameKey, _product.Name);
            intent.PutExtra(AppConst.Position, _position);

            _activity.StartActivity(intent);
        }
    }
}
