/*
 * Loads the product named by the ProductKey extra, shows its title in the header and lists its
 * display params, with any book-detail params appended after them.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Lists the parameters of the product passed under ProductKey, book details last.
    /// </summary>
    [Activity]
    public class ProductParamsActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var product = ProductModel.Get(Intent.GetStringExtra(AppConst.ProductKey));
            SetContentView(Resource.Layout.ProductParamsLayout);

            // Title is set as well as the header, so the activity's own title matches the header.
            Title = ProductTitleHelper.GetTitle(this, product);
            AddPageHeader(Title);

            var listView = FindViewById<ListView>(Resource.Id.listView);
            listView.SetStyle(this);

            // The list is built the same way as in the description tab's parameter view: filtered
            // params first, then book details when present.
            var displayParams = ProductModel.FilterDisplayParams(product.Params);
            if (product.BookDetails != null)
            {
                displayParams.AddRange(product.BookDetails.GetParameters());
            }
            listView.Adapter = new ProductParamsAdapter(this, displayParams);
        }
    }
}
