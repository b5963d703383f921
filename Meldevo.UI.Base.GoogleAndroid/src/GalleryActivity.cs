/*
 * Shows a product's images in a Gallery widget. The product name from the launching intent becomes
 * the page header. The product id is parsed from the intent, the product is loaded asynchronously,
 * and a container-resolved adapter built from this activity and the product is then attached on
 * the UI thread. When the id extra is missing, nothing is loaded and the gallery stays empty.
 */
using Android.App;
using Android.Widget;
using Android.OS;

using Meldevo.Core;

using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity(NoHistory = true)]
    public class GalleryActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.GalleryLayout);
            AddPageHeader(Intent.GetStringExtra(AppConst.ProductNameKey));
            var gallery = FindViewById<Gallery>(Resource.Id.gallery);
            // Selection callbacks wait until a fling ends and are not raised for every image that
            // passes by.
            gallery.SetCallbackDuringFling(false);
            gallery.SetBackgroundColor(Resources.GetColor(Resource.Color.window_bg_color));
            var productId = Intent.GetStringExtra(AppConst.ProductKey);
            if (productId != null)
            {
                var id = long.Parse(productId);
                GetDataAsync(id);
            }
        }

        private async void GetDataAsync(long productId)
        {
            ProductModel product = new ProductModel();
            try
            {
                // If this call throws, product keeps the new model created above, so an adapter is
                // still attached with that model.
                product = await ProductModel.GetProductAsync(productId, LocalSettings.CompanyId, LocalSettings.Region(this).Id, false);
            }
            catch (System.Exception e)
            {
                HandleException(this, e);
            }

            if (product != null) RunOnUiThread(() => CreateGalleryAdapter(product));
        }

        private void CreateGalleryAdapter(ProductModel model)
        {
            var gallery = FindViewById<Gallery>(Resource.Id.gallery);
            if (gallery != null)
                gallery.Adapter = TinyIoCContainer.Current.Resolve<ImageGalleryAdapter>(new NamedParameterOverloads { { "context", this }, { "productModel", model } });
        }
    }
}
