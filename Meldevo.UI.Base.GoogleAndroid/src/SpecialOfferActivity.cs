/*
 * Shows a single special offer: an image loaded from the URL passed under ImageUrlStrKey, and
 * below it article HTML fetched by the id passed under ArticleId. The image view is given a fixed
 * size from SpecialOfferProvider before loading starts.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class SpecialOfferActivity : BaseActivity
    {
        public const string ArticleId = "ArticleId";
        public const string ImageUrlStrKey = "ImageUrlStrKey";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            SetContentView(Resource.Layout.SpecialOfferLayout);
            var imageView = FindViewById<ImageView>(Resource.Id.imageView);
            var provider = new SpecialOfferProvider();
            // Replaces the image view's layout parameters with the provider's width and height.
            imageView.LayoutParameters = new LinearLayout.LayoutParams(provider.Width, provider.Height);
            ImageLoader.LoadImage(imageView, Intent.GetStringExtra(ImageUrlStrKey), Resource.Drawable.image_loading);
            FillData(FindViewById<Android.Webkit.WebView>(Resource.Id.webView));
        }

        /// <summary>
        /// Since this is async void and nothing awaits it, any failure during the fetch or load is
        /// caught here and passed to HandleException.
        /// </summary>
        private async void FillData(Android.Webkit.WebView view)
        {
            try
            {
                // A missing ArticleId extra requests article 0.
                var articleFull = await ArticleModel.GetArticleFull(Intent.GetIntExtra(ArticleId, 0));
                if (articleFull == null)
                {
                    return;
                }
                if (articleFull.Text != null && view != null)
                {
                    // The charset is given in the MIME type, so the encoding argument is null.
                    view.LoadData(articleFull.Text, "text/html; charset=UTF-8", null);
                }
            }
            catch (Exception ex)
            {
                HandleException(this, ex);
            }
        }
    }
}
