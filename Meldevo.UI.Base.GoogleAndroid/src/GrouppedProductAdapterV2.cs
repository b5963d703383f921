/*
 * A grid adapter that draws each product as a cell with an image, name, price and optional badges.
 * The constructor fixes the image size once from the registered GrouppedProductImgSizeProvider.
 * GetView recycles cells through a Holder kept in the view's tag, then binds the product and asks
 * ImageLoader for an image URL built for exactly that size. The old price and the badges are shown
 * only when the matching LocalSettings flags are on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using TinyIoC;
using View = Android.Views.View;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class GrouppedProductAdapterV2 : GrouppedProductAdapter
    {
        /// <summary>
        /// Does not set ImgSize; only the two-argument constructor does.
        /// </summary>
        public GrouppedProductAdapterV2()
        {
        }

        public GrouppedProductAdapterV2(Activity context, List<ProductModel> products) : base(context, products)
        {
            // The size provider is resolved from the container, so a registered subclass can
            // change the size of the cell image.
            var sizeProvider = TinyIoCContainer.Current.Resolve<GrouppedProductImgSizeProvider>();
            ImgSize = new Size
            {
                Width = sizeProvider.Width,
                Height = sizeProvider.Height
            };
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView;
            Holder holder = null;
            if (view != null)
                holder = view.Tag as Holder;

            // A fresh cell is inflated when there is no recycled view or when its tag is not a
            // Holder.
            if (holder == null)
            {
                view = ((LayoutInflater) Application.Context.GetSystemService(Context.LayoutInflaterService)).Inflate(Resource.Layout.ProductsAdditionalSectionV2, null);
                holder = new Holder
                {
                    TitleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView),
                    ProductImageView = view.FindViewById<ImageView>(Resource.Id.productImageView),
                    PriceTextView = view.FindViewById<TextView>(Resource.Id.priceTextView)
                };
                // The image view is resized once per inflated cell, because every cell uses the
                // same ImgSize.
                holder.ProductImageView.SetNewSize(ImgSize.Height, ImgSize.Width);
                // The badge container is looked up only when badges are enabled; the same flag
                // guards SetBudges below, which needs that container.
                if (LocalSettings.ShowBadgesOnProductsScreen)
                    holder.BudgesView = view.FindViewById<ViewGroup>(Resource.Id.badgesLayout);
                view.Tag = holder;
            }

            var product = this[position];
            if (LocalSettings.ShowBadgesOnProductsScreen)
                SetBudges(product, holder.BudgesView);
            
            // The placeholder drawable shows while the image loads, and the URL asks for an image
            // at the cell's width and height.
            ImageLoader.LoadImage(holder.ProductImageView, product.MainImageUrl(ImgSize.Width, ImgSize.Height),
                                  Resource.Drawable.loader);
            holder.TitleTextView.Text = product.Name; 
            
            SetPrice(holder.PriceTextView, product);
            
            return view;
        }

        /// <summary>
        /// Without the old-price setting or an OldPrice parameter, only the formatted current price
        /// is shown. Otherwise the old price is converted through DataHelper.GetDouble, formatted
        /// as price, space, currency and a dot, and set next to the current price using two text
        /// styles.
        /// </summary>
        protected virtual void SetPrice(TextView priceTextView, ProductModel product)
        {
            var priceText = string.Format(Activity.GetString(Resource.String.productPriceFormatted), product.FullStringPrice(Activity.GetString(Resource.String.currency)));
            var oldPriceParam = product.GetSingleParam(ParamType.OldPrice);
            if (!LocalSettings.V2.ShowOldPriceInProductList || oldPriceParam == null) {
                priceTextView.Text = priceText;
                return;
            }

            if (oldPriceParam != null) {
                var oldPriceText = string.Format("{0} {1}.", DataHelper.GetDouble(oldPriceParam.Value, 0).StringPrice(), Activity.GetString(Resource.String.currency));
                priceTextView.SetPriceAndOldPrice(priceText, oldPriceText, Resource.Style.products_additional_price, Resource.Style.products_additional_old_price);
            }
        }

        protected virtual async Task SetBudges(ProductModel product, ViewGroup budgeView)
        {
            // Marker parameters are de-duplicated, and each value maps to a drawable named param_
            // plus that value; for example, a value of sale looks up param_sale.
            var budgesList = product.GetParams(ParamType.Marker).Distinct().ToList();
            // With no markers the container is set to Gone, so it takes no layout space.
            if (budgesList.Count > 0)
            {
                budgeView.Visibility = ViewStates.Visible;
                // Old badges are removed first because the container may belong to a recycled
                // cell.
                budgeView.RemoveAllViews();
                foreach (var b in budgesList)
                {
                    var item = "param_" + b.Value;
                    var img = Activity.GetDrawableByName(item) as BitmapDrawable;
                    // Values without a matching bitmap drawable are skipped.
                    if (img != null)
                    {
                        var bitmap = img.Bitmap;
                        var imageView = CreateBadgeImageView(GetBadgeSize(bitmap), bitmap);
                        budgeView.AddView(imageView);
                    }
                }
            }
            else
                budgeView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// The base version ignores the bitmap and uses only the two dimension resources.
        /// </summary>
        protected virtual Size GetBadgeSize(Bitmap img)
        {
            var width = Activity.GetDimensionInt(Resource.Dimension.groupped_product_badge_width);
            var height = Activity.GetDimensionInt(Resource.Dimension.groupped_product_badge_height);
            return new Size(width, height);
        }

        private ImageView CreateBadgeImageView(Size size, Bitmap img)
        {
            var imageView = new ImageView(Activity);
            imageView.LayoutParameters = new ViewGroup.LayoutParams(size.Width, size.Height);
            // FitXy stretches the bitmap to the badge size without keeping its aspect ratio.
            imageView.SetScaleType(ImageView.ScaleType.FitXy);
            imageView.SetImageBitmap(img);
            return imageView;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so that it can be stored in View.Tag.
        /// </summary>
        protected class Holder : Java.Lang.Object
        {
            public TextView TitleTextView { get; set; }
            public ImageView ProductImageView { get; set; }
            public TextView PriceTextView { get; set; }
            public ViewGroup BudgesView { get; set; }
        }
    }
}
