/*
 * Feeds a product's images to a Gallery. It also builds a row of small indicator images and
 * highlights the one for the current position. The constructor adds one indicator per image to
 * imgLayout when there is more than one image. GetItemId finds each indicator by its index-based
 * view ID and switches its background. GetView creates a new ImageView for each call and loads the
 * image from a URL.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    public sealed class ConceptImageGalleryAdapter : BaseAdapter
    {
        Activity _activity;
        ProductModel _product;
        int _displaySize;
        /// <summary>
        /// Starts at -1 so the first GetItemId call updates the indicators for any position,
        /// including 0.
        /// </summary>
        int _imageID = -1;

        public ConceptImageGalleryAdapter(Activity context, ProductModel productModel)
        {
            _activity = context;
            _product = productModel;

            LinearLayout linear = _activity.FindViewById<LinearLayout>(Resource.Id.imgLayout);

            // Indicators are built only when there are at least two images and the layout holds
            // imgLayout.
            if (_product.Images.Count > 1 && linear != null)
            {
                for (int i = 0; i < _product.Images.Count; i++)
                {
                    ImageView topImageView = new ImageView(_activity);
                    linear.AddView(topImageView);
                    // Each indicator's view ID is its index, 0 to n-1, which is how GetItemId
                    // finds it with FindViewById(i).
                    topImageView.Id = i;
                    ((ViewGroup.MarginLayoutParams)topImageView.LayoutParameters).SetMargins(0, 0, 10, 0);
                    topImageView.LayoutParameters.Width = ViewGroup.LayoutParams.WrapContent;
                    topImageView.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
                }
            }
            var displaySieze = Dimension.GetSize(_activity);
            _displaySize = Math.Min(displaySieze.X, displaySieze.Y);
        }

        #region implemented abstract members of BaseAdapter
        public override int Count
        {
            get
            {
                return _product.Images.Count;
            }
        }

        /// <summary>
        /// Items are identified by position only; no backing object is returned.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        /// <summary>
        /// Besides returning an ID, it marks the indicator at this position as on and all others as
        /// off. The work is only redone when the position differs from the last one handled. It
        /// returns the position when that indicator exists, otherwise 0.
        /// </summary>
        public override long GetItemId(int position)
        {
            long returnValue = 0;
            if (_product.Images.Count > 1)
            {
                if (_imageID != position)
                {
                    _imageID = position;
                    for (int i = 0; i < _product.Images.Count; i++)
                    {
                        ImageView img = (ImageView)_activity.FindViewById(i);
                        if(img != null)
                        {
                            if (position == i)
                            {
                                img.SetBackgroundResource(Resource.Drawable.imageOn);
                                returnValue = i;
                            }
                            else
                            {
                                img.SetBackgroundResource(Resource.Drawable.imageOff);
                            }
                        }                        
                    }
                }
            }
            return returnValue;
        }


        /// <summary>
        /// convertView is ignored, so each call builds a new view. The URL is built from the grid
        /// dimension resources, with height passed before width; no_photo is shown as the
        /// placeholder.
        /// </summary>
        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            var imageView = new ImageView(_activity);
            imageView.SetScaleType(ImageView.ScaleType.FitXy);
            imageView.LayoutParameters = new Gallery.LayoutParams(Android.Widget.AbsListView.LayoutParams.WrapContent, Android.Widget.AbsListView.LayoutParams.MatchParent);

			var width = (int) _activity.Resources.GetDimension(Resource.Dimension.product_grid_width);
			var height = (int) _activity.Resources.GetDimension(Resource.Dimension.product_grid_height);

            ImageLoader.LoadImage(imageView, 
                ProductModel.ImageUrl(height, width, _product.Images[position].Id, false),
                Resource.Drawable.no_photo);
            return imageView;
        }
        #endregion
    }
}
