/*
 * Opens a product screen by id. A version setting of 1 hands off to ProductActivity. Any other
 * value fetches the product first, then starts ProductActivityV2 (or its registered subclass) with
 * the product serialized in the ProductKey extra, which ProductActivityV2 reads back.
 */
using System.Threading.Tasks;
using Android.Content;
using Meldevo.Core;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class ProductActivityLoadFactory
    {
        public static void StartProductActivity(long productId, BaseActivity currentActivity)
        {
            if (VersionSettings.ProductActivityVersion == 1)
            {
                ProductActivity.StartProductActivity(productId, currentActivity);
            }
            else
            {
                var intent = new Intent(currentActivity, TinyIoCContainer.Current.Resolve<ProductActivityV2>().GetType());
                // This call is not awaited, so the caller returns while the product is still
                // loading.
                LoadProductActivity(productId, currentActivity, intent);
            }
        }

        private static async Task LoadProductActivity(long productId, BaseActivity currentActivity, Intent intent)
        {
            currentActivity.StartProgress();

            ProductModel selectedProduct = null;
            try
            {
                selectedProduct = await ProductModel.GetProductAsync(productId, LocalSettings.CompanyId, LocalSettings.Region(currentActivity).Id, false);
            }
            catch (System.Exception ex)
            {
                // A failed fetch leaves selectedProduct null, so no screen opens, and progress
                // still ends below.
                currentActivity.HandleException(ex);
            }

            if (selectedProduct != null)
            {
                intent.PutExtra(AppConst.ProductKey, selectedProduct.ToString());
                currentActivity.StartActivity(intent);
            }

            currentActivity.EndProgress();
        }
    }
}
