/*
 * A vertical layout built in code: a main image that takes the remaining height, above a
 * horizontal strip of preview thumbnails. SetImages rebuilds the strip from a list of images,
 * loading each thumbnail at its pixel size, and shows the first image large. A tap on a thumbnail
 * loads its image into the main view at the screen's size.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// A product's main image above a row of its previews; tapping a preview shows it as the main
    /// image.
    /// </summary>
    public class ImagePreviewControl : LinearLayout
    {
        private const int PreviewSizeDp = 64;
        private readonly LinearLayout _previewsLayout;

        public ImageView MainImageView { get; private set; }

        public ImagePreviewControl(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Orientation = Orientation.Vertical;
            MainImageView = new ImageView(context);
            // Height 0 with weight 1 lets the main image fill whatever height the preview strip
            // leaves.
            AddView(MainImageView, new LayoutParams(ViewGroup.LayoutParams.MatchParent, 0, 1));
            _previewsLayout = new LinearLayout(context);
            AddView(_previewsLayout, new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
        }

        public void SetImages(List<Image> images)
        {
            // Clearing first makes a repeated call replace the previews instead of adding to them.
            _previewsLayout.RemoveAllViews();
            var previewSize = Dimension.ConvertDpToPixel(Context, PreviewSizeDp);
            foreach (var image in images)
            {
                var preview = new ImageView(Context);
                _previewsLayout.AddView(preview, new LayoutParams(previewSize, previewSize));
                ImageLoader.LoadImage(preview, ProductModel.ImageUrl(previewSize, previewSize, image.Id), Resource.Drawable.no_photo);
                preview.Click += (s, e) => ShowMainImage(image);
            }

            // An empty list leaves the main image unchanged.
            if (images.Count > 0)
            {
                ShowMainImage(images[0]);
            }
        }

        private void ShowMainImage(Image image)
        {
            var size = Dimension.GetSize((Android.App.Activity)Context);
            ImageLoader.LoadImage(MainImageView, ProductModel.ImageUrl(size.X, size.Y, image.Id), Resource.Drawable.no_photo);
        }
    }
}
