/*
 * Fills product detail views found in the landscape layout through one shared instance, bound to
 * the activity from the first Create call until Destroy. Each setter checks the orientation at
 * call time, does nothing outside landscape, then finds its view on that activity. The size grid
 * button opens ImageDialogFragment, and tapping the main preview image starts the gallery when the
 * activity is a ConceptGrouppedProductActivity.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Webkit;
using Android.Widget;
using Meldevo.UI.Base.GoogleAndroid;
using FragmentTransaction = Android.Support.V4.App.FragmentTransaction;
using Meldevo.Core;
using Android.Content.Res;
using Orientation = Android.Content.Res.Orientation;

namespace Meldevo.Concept.GoogleAndroid
{ 
    public class ConceptGroupedProductLand
    {
        Activity activity;

        private static ConceptGroupedProductLand ThisSingleton { get; set; }

        private ConceptGroupedProductLand (Activity activity)
        {
            this.activity = activity;
        }

        /// <summary>
        /// Later calls return the existing instance and ignore their activity argument.
        /// </summary>
        public static ConceptGroupedProductLand Create (Activity activity)
        {
            if (ThisSingleton == null) {
                ThisSingleton = new ConceptGroupedProductLand (activity);
            }
            return ThisSingleton;
        }


        /// <summary>
        /// The title is written into the product_article view.
        /// </summary>
        public void SetTitle(string title) {
            if (activity.Resources.Configuration.Orientation == Orientation.Landscape) {
                activity.FindViewById<TextView>(Resource.Id.product_article).Text = title;
            }
        }

        public void SetArticle(string article) {
            if (activity.Resources.Configuration.Orientation == Orientation.Landscape) {
                // The sku_with_title resource serves as the format string, with the article as its
                // only argument.
                string articleFormat = string.Format(activity.GetString(Resource.String.sku_with_title), article);
                activity.FindViewById<TextView>(Resource.Id.product_article_number).Text = articleFormat;
            }
        }

        public void SetDescription(string description) {
            if (activity.Resources.Configuration.Orientation == Orientation.Landscape) {
                // The description is wrapped with the description_css resource and loaded as UTF-8
                // HTML with no base URL or history URL.
                var value = HtmlDescriptionHelper.DecorateContent(description, activity.Resources.GetString(Resource.String.description_css));
                var descriptionWebView = activity.FindViewById<WebView>(Resource.Id.product_description_webview);
                descriptionWebView.Settings.DefaultTextEncodingName = "utf-8";
                descriptionWebView.SetBackgroundColor(activity.Resources.GetColor(Resource.Color.description_background_color));
                descriptionWebView.LoadDataWithBaseURL(null, value, "text/html", "utf-8", null);
            }
        }

        public void SetSizeGridButton() {
            if (activity.Resources.Configuration.Orientation == Orientation.Landscape) {
                Button showSizeGridButton = activity.FindViewById<Button>(Resource.Id.show_size_grid_button);
                // Each call adds one more Click subscription to the button.
                showSizeGridButton.Click += ShowSizeGridClick;
            }
        }

        void ShowSizeGridClick(object sender, EventArgs e)
        {
            // Only a FragmentActivity has a support fragment manager, so other activities get no
            // dialog.
            var fragmentActivity = activity as FragmentActivity;
            if (fragmentActivity != null) {
                var fm = fragmentActivity.SupportFragmentManager;
                var imageDialogFragment = new ImageDialogFragment();
                imageDialogFragment.Show(fm, "image_dialog");
            }
        }

        public void SetImagePreviewControll (List<Image> images) {
            if (activity.Resources.Configuration.Orientation == Orientation.Landscape) {
                ImagePreviewControl imagePreviewContoll = activity.FindViewById<ImagePreviewControl>(Resource.Id.preview_layout_group);
                imagePreviewContoll.SetImages(images);

                var cActivity = activity as ConceptGrouppedProductActivity;
                if (cActivity != null) {
                    // Images are set for any activity, but the gallery click is attached only for
                    // a ConceptGrouppedProductActivity.
                    imagePreviewContoll.MainImageView.Click += (s, e) =>
                    {
                        cActivity.StartGalleryActivity();
                    };
                }
            }
        }

        /// <summary>
        /// Clears the shared instance so the next Create binds the activity it is given.
        /// </summary>
        public static void Destroy ()
        {
            ThisSingleton = null;
        }
    }
}
