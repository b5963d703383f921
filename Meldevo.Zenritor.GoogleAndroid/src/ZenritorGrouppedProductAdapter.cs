/*
 * Binds products to grouped product cells, each with an image and at most one badge. The
 * constructor picks an image size provider by orientation, stores its size in ImgSize and derives
 * two badge sizes from its width. GetView inflates or reuses a cell, then loads the image at
 * ImgSize and fills the title, price and badge. Badge value "4" uses the smaller right view, and
 * every other value uses the larger left one.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.Content.Res;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using System.Drawing;
using Android.Content;

namespace Meldevo.Zenritor.GoogleAndroid
{
    public sealed class ZenritorGrouppedProductAdapter : GrouppedProductAdapterV2
    {
        private readonly int _badgeImg1Size;
        private readonly int _badgeImg2Size;
        private readonly int _width;

        public ZenritorGrouppedProductAdapter(Activity context, List<ProductModel> products) : base (context, products)
        {
            SizeProvider provider;
            // Landscape uses LandGProductImgSizeProvider; other orientations use
            // ZenritorGrouppedProductImgSizeProvider, whose coefficient is 1.
            if (context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                provider = new LandGProductImgSizeProvider();
            }
            else
            {
                provider = new ZenritorGrouppedProductImgSizeProvider();
            }
            ImgSize = new Size{Width = provider.Width, Height = provider.Height};

            _width = provider.Width;
            // Sizes are truncated to whole pixels; e.g. a width of 400 gives 150 for the left
            // badge and 80 for the right.
            _badgeImg1Size = (int)(_width/2.66f);
            _badgeImg2Size = _width/5;
        }


        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView;

            // A recycled view whose tag is not a ZenritorHolder is inflated again rather than
            // reused.
            var holder = view?.Tag as ZenritorHolder;
            if (holder == null)
            {
                // Inflated without a parent, so the root's layout parameters from the XML are not
                // attached.
                view = LayoutInflater.From(Application.Context).Inflate(Resource.Layout.ZenritorGrouppedProductItemView, null);
                holder = new ZenritorHolder
                {
                    TitleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView),
                    ProductImageView = view.FindViewById<ImageView>(Resource.Id.productImageView),
                    PriceTextView = view.FindViewById<TextView>(Resource.Id.priceTextView),
                    LeftBudgeView = view.FindViewById <ImageView>(Resource.Id.leftBudgeView),
                    RightBudgeView = view.FindViewById<ImageView>(Resource.Id.rightBudgeView)
                };

                // The image view is sized only when a cell is created; reused cells already carry
                // the same ImgSize.
                holder.ProductImageView.SetNewSize(ImgSize.Height, ImgSize.Width);
                view.Tag = holder;
            }

            var product = this[position];
            SetBudges(product, holder.LeftBudgeView, holder.RightBudgeView);

            // The URL requests the image at the same width and height the view was given.
            ImageLoader.LoadImage(holder.ProductImageView, product.MainImageUrl(ImgSize.Width, ImgSize.Height), Resource.Drawable.MissingProductImage);

            holder.TitleTextView.Text = product.Name;
            SetPrice(holder.PriceTextView, product);

            return view;
        }


        private void SetBudges(ProductModel product, ImageView leftImgView, ImageView rightImgView)
        {
            var budgeParam = product.GetSingleParam(ParamType.Badge);

            // With no badge parameter both views are hidden, so a recycled cell does not keep
            // the badge of its previous product.
            if (budgeParam != null)
            {
                // The drawable is looked up by a name built from the badge value, e.g. value 2
                // gives ico_badge_2.
                var drawable = Activity.GetDrawableByName("ico_badge_" + budgeParam.Value);

                // Each branch shows one view and hides the other, so a reused cell never shows two
                // badges.
                if (budgeParam.Value == "4")
                {
                    rightImgView.SetNewSize(_badgeImg2Size, _badgeImg2Size);
                    rightImgView.SetImageDrawable(drawable);
                    rightImgView.Visibility = ViewStates.Visible;
                    leftImgView.Visibility = ViewStates.Gone;
                }
                else
                {
                    leftImgView.SetNewSize(_badgeImg1Size, _badgeImg1Size);
                    leftImgView.SetImageDrawable(drawable);
                    leftImgView.Visibility = ViewStates.Visible;
                    rightImgView.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                leftImgView.Visibility = ViewStates.Gone;
                rightImgView.Visibility = ViewStates.Gone;
            }
        }


        /// <summary>
        /// Extends the base holder with the two badge views; GetView reuses only cells tagged with
        /// this type.
        /// </summary>
        private sealed class ZenritorHolder : Holder
        {
            public ImageView LeftBudgeView { get; set; }
            public ImageView RightBudgeView { get; set; }
        }
    }
}
