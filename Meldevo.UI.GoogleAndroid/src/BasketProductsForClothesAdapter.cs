/*
 * Builds one basket row per call for clothes sites, filling name, article, description, price and
 * quantity from Basket.Products and wiring the minus, plus and delete buttons. Each button passes
 * its change to the base-class handler and then calls Save. Save casts the host activity to
 * BasketPreorderActivity, so this adapter requires that activity as its context. The product image
 * appears only when the setting allows it and the product has images.
 */
using System;

using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Util;
using Android.App;
using Android.Graphics;
using Android.Text.Method;

using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class BasketProductsForClothesAdapter : BasketProductsAdapter
    {
        public BasketProductsForClothesAdapter(Activity context)
            : base(context)
        { }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            BasketItem item = Basket.Products[position];

            // A new row is inflated on every call and convertView is not reused, so click handlers
            // are attached to fresh buttons and never pile up on a recycled view.
            var view = _context.LayoutInflater.Inflate(Resource.Layout.BasketItemForClothesSection, null);

            view.FindViewById<TextView>(Resource.Id.titleText).Text = item.Product.Name;
            view.FindViewById<TextView>(Resource.Id.articleText).Text = item.Product.Article;

            var descriptionTextView = view.FindViewById<TextView>(Resource.Id.descriptionText);
            descriptionTextView.Text = item.Product.Description;
            // The description is hidden when it is empty or whitespace, or when descriptions are
            // configured to show in a web view.
            descriptionTextView.Visibility = String.IsNullOrWhiteSpace(item.Product.Description) || LocalSettings.UseWebViewForDescription(_context) ? ViewStates.Gone : ViewStates.Visible;

            view.FindViewById<TextView>(Resource.Id.priceText).Text = item.Product.FullStringPrice(Android.App.Application.Context.GetString(Resource.String.currency));
            // The currency format receives an empty string, so only the format's fixed text is
            // shown.
            view.FindViewById<TextView>(Resource.Id.currencyText).Text = String.Format(_context.GetString(Resource.String.currencyFormat), string.Empty);
       

            var countText = view.FindViewById<TextView>(Resource.Id.countText);
            countText.Text = item.Quantity.ToString();

            var buttonMinus = view.FindViewById<Button>(Resource.Id.buttonMinus);
            // Each handler captures this row's item and count label, so the base handler can
            // update the displayed quantity before Save hands the basket to the activity.
            buttonMinus.Click += (sender, e) =>
            {
                OnButtonMinusClick(item, countText);
                Save();
            };
            var buttonPlus = view.FindViewById<Button>(Resource.Id.buttonPlus);
            buttonPlus.Click += (sender, e) =>
            {
                OnButtonPlusClick(item, countText);
                Save();
            }; 

            var buttonDelete = view.FindViewById<View>(Resource.Id.deleteButton);
            buttonDelete.Click += (sender, e) =>
            {
                OnButtonDeleteRowClick(item);
                Save();
            };

            if (LocalSettings.ShowProductImageOnBasketPreorder(_context))
            {
                if (item.Product.HasImages)
                {
                    var imageView = view.FindViewById<ImageView>(Resource.Id.productImageView);
                    imageView.Visibility = ViewStates.Visible;

                    WebImageView webImage = new WebImageView(_context, imageView, _lruCache, null);
                    // The image is requested at 100x100, with the loading drawable passed as the
                    // placeholder.
                    webImage.DownloadImage(item.Product.MainImageUrl(100, 100, false), Resource.Drawable.loading_94_59);
                }
            }
			// The custom font is applied after all texts are set and covers the whole inflated
			// row.
			BaseActivity.OverrideFont (_context, view, LocalSettings.CustomFont (_context));

            return view;
        }

        private void Save()
        {
            ((BasketPreorderActivity)_context).CheckSaveData(false, Basket);
        }
    }
}
