/*
 * A product list adapter that shows each product in a ProductsItemV2 row with an image, its
 * HTML-cleaned name and its price. GetView recycles rows through a holder stored in the Tag. When
 * the product has images, it loads the main image with Picasso at the size given by dimension
 * resources; otherwise it shows a fixed no-photo image. Price text comes from the overridable
 * SetPrice, so a subclass can change price formatting without rebinding the rest of the row.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using Square.Picasso;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class ProductsAdapterV2 : ProductsAdapter
    {
        public ProductsAdapterV2(Activity context, List<ProductModel> items)
            : base(context, items)
        {

        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Items and Activity are inherited from ProductsAdapter.
            var model = Items[position];
            View view = convertView;
            ProductsHolder holder = null;

            if (view != null)
            {
                holder = view.Tag as ProductsHolder;
            }

            if (holder == null)
            {
                view = Activity.LayoutInflater.Inflate(Resource.Layout.ProductsItemV2, null);
                holder = new ProductsHolder
                {
                    ProductImageView = view.FindViewById<ImageView>(Resource.Id.productImageView),
                    TitleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView),
                    PriceTextView = view.FindViewById<TextView>(Resource.Id.priceTextView)
                };
                view.Tag = holder;
            }

            // Both image dimensions are read on every bind and truncated to whole pixels before
            // being passed to MainImageUrl.
            var imageActualWidth = Activity.GetDimensionInt(Resource.Dimension.product_item_v2_image_width);
            var imageActualHeight = Activity.GetDimensionInt(Resource.Dimension.product_item_v2_image_height);
            if (model.HasImages)
            {
                var imageUrl = model.MainImageUrl(imageActualWidth, imageActualHeight);
                // The loader drawable shows until the image arrives. MemoryPolicy.NoCache makes
                // Picasso skip its memory cache lookup for this request.
                Picasso.With(Activity)
                           .Load(imageUrl)
                           .Placeholder(Resource.Drawable.loader)
                    .MemoryPolicy(MemoryPolicy.NoCache)
                         .Into(holder.ProductImageView);
            }
            else
            {
                // Cancelling matters on recycled rows. Without it, a pending load started for an
                // earlier product in this view could finish later and overwrite the no-photo
                // image.
                Picasso.With(Activity).CancelRequest(holder.ProductImageView);
                holder.ProductImageView.SetImageResource(Resource.Drawable.no_photo);
            }

            holder.TitleTextView.Text = model.Name.HtmlClear();
            SetPrice(holder.PriceTextView, model);
            return view;
        }

        /// <summary>
        /// A virtual hook that fills the price with FullStringPrice, using the currency string
        /// resource.
        /// </summary>
        protected virtual void SetPrice(TextView priceTextView, ProductModel product)
        {
            priceTextView.Text = product.FullStringPrice(Activity.GetString(Resource.String.currency));
        }

        /// <summary>
        /// A view whose Tag holds another holder type fails the as cast in GetView and is
        /// re-inflated.
        /// </summary>
        private class ProductsHolder : Java.Lang.Object
        {
            public ImageView ProductImageView { get; set; }
            public TextView TitleTextView { get; set; }
            public TextView PriceTextView { get; set; }
        }
    }
}
