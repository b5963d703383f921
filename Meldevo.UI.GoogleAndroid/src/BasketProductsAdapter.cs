/*
 * Binds each item of a basket's product list to a newly inflated product row and loads product
 * thumbnails through a memory cache that belongs to this adapter. Basket must be set before the
 * list asks for Count or for views, because every accessor reads Basket.Products directly. Each
 * download that GetView starts is recorded in a map keyed by its ImageView. A later call that
 * receives that row as convertView can then cancel it. The delete, plus and minus handlers change
 * the basket item in place; only delete calls NotifyDataSetChanged, while plus and minus rewrite
 * the quantity text directly.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Support.V4.Util;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class BasketProductsAdapter : BaseAdapter<BasketItem>
    {
        protected readonly Activity _context;
        /// <summary>
        /// One cache, sized by MemoryCalc.CacheSize, is passed to every WebImageView this adapter
        /// creates.
        /// </summary>
        protected LruCache _lruCache;
        protected View _view;
        /// <summary>
        /// Maps each ImageView to the download feeding it, so GetView can cancel that download when
        /// the row comes back as convertView.
        /// </summary>
        protected Dictionary<ImageView, WebImageView> _webImageViews;

        protected int _imageWidth;
        protected int _imageHeight;

        public BasketProductsAdapter (Activity context)
        {
            _context = context;

            _lruCache = new LruCache (MemoryCalc.CacheSize);
            _webImageViews = new Dictionary<ImageView, WebImageView> ();

            // The thumbnail target is 94×59 dp converted to device pixels, and MainImageUrl is
            // asked for an image of that size.
            _imageWidth = Dimension.ConvertDpToPixel (context, 94);
            _imageHeight = Dimension.ConvertDpToPixel (context, 59);
        }

        public BasketModel Basket { get; set; }

        public bool EditMode { get; set; }

        public override long GetItemId(int position)
        {
            // The position doubles as the id, so ids follow the current list order and shift after
            // a row is deleted.
            return position;
        }

        public override BasketItem this[int position] {
            get { return Basket.Products[position]; }
        }

        public override int Count {
            get { return Basket.Products.Count; }
        }

        public override View GetView(int position, View convertView,
            ViewGroup parent)
        {
            var item = Basket.Products[position];
            _view = convertView;

            // A new row is inflated on every call, so convertView is used only to find and cancel
            // its pending download, never to reuse its layout.
            _view = _context.LayoutInflater.Inflate(Resource.Layout.ProductSection, null);

            var title = _view.FindViewById<TextView>(Resource.Id.textViewTitle);
            title.Text = item.Product.Name.HtmlClear();

            var imageView = _view.FindViewById<ImageView>(Resource.Id.imageViewProduct);
            if (imageView != null)
            {
                WebImageView oldWebImageView = null;
                var oldImageView = convertView != null ? convertView.FindViewById<ImageView>(Resource.Id.imageViewProduct) : null;
                // A download still running for the ImageView of the replaced row is cancelled and
                // dropped first, since that row is discarded in favour of the new one.
                if (oldImageView != null && _webImageViews.TryGetValue(oldImageView, out oldWebImageView))
                {
                    oldWebImageView.CancelGettingData();
                    _webImageViews.Remove(oldImageView);
                }

                if (item.Product.HasImages)
                {
                    // imageView comes from the row inflated just above, so it is not yet a key in
                    // the map and the Add below cannot meet a duplicate; the loading drawable
                    // shows until the download finishes.
                    var webImageView = new WebImageView(_context, imageView, _lruCache, null);
                    webImageView.DownloadImage(item.Product.MainImageUrl(_imageWidth, _imageHeight, false), Resource.Drawable.loading_94_59);
                    _webImageViews.Add(imageView, webImageView);
                }
                else {
                    imageView.SetImageResource(Resource.Drawable.nophoto_94_59);
                }
            }

            var buttonDeleteRow = _view.FindViewById<Button>(Resource.Id.buttonDeleteRow);
            var imageViewArrow = _view.FindViewById<ImageView>(Resource.Id.imageViewArrow);

            var buttonPlus = _view.FindViewById<Button>(Resource.Id.buttonPlus);
            var buttonMinus = _view.FindViewById<Button>(Resource.Id.buttonMinus);
            var textViewQuantity = _view.FindViewById<TextView>(Resource.Id.textViewQuantity);

            var textViewPrice = _view.FindViewById<TextView>(Resource.Id.textViewPrice);
            var textViewPriceLabel = _view.FindViewById<TextView>(Resource.Id.textViewPriceLabel);

            // In edit mode the delete, plus and minus buttons replace the price, its label and the
            // arrow. Otherwise the quantity is shown as, for example, "x3" next to the price.
            if (EditMode)
            {
                buttonDeleteRow.Visibility = buttonPlus.Visibility = buttonMinus.Visibility = ViewStates.Visible;
                textViewPriceLabel.Visibility = textViewPrice.Visibility = imageViewArrow.Visibility = ViewStates.Gone;
                textViewQuantity.Text = item.Quantity.ToString();

                // The lambdas capture this item and this row's quantity text view; because the row
                // is freshly inflated on each call, each button carries only the handlers added
                // here.
                buttonDeleteRow.Click += (sender, eventArgs) => OnButtonDeleteRowClick(item);
                buttonPlus.Click += (sender, eventArgs) => OnButtonPlusClick(item, textViewQuantity);
                buttonMinus.Click += (sender, eventArgs) => OnButtonMinusClick(item, textViewQuantity);
            }
            else
            {
                buttonDeleteRow.Visibility = buttonPlus.Visibility = buttonMinus.Visibility = ViewStates.Gone;
                textViewPriceLabel.Visibility = textViewPrice.Visibility = imageViewArrow.Visibility = ViewStates.Visible;

                textViewQuantity.Text = string.Format ("x{0}", item.Quantity);
                // currencyFormat is a format string resource whose {0} is filled with StringPrice.
                textViewPrice.Text = string.Format (_context.GetString (Resource.String.currencyFormat), item.Product.StringPrice);
            }

            BaseActivity.OverrideFont (_context, _view, LocalSettings.CustomFont(_context));

            return _view;
        }

        protected void OnButtonDeleteRowClick (BasketItem item)
        {
            // Removing the item from the basket's list and notifying makes the list re-read Count
            // and rebuild its rows.
            Basket.Products.Remove (item);
            NotifyDataSetChanged ();
        }

        /// <summary>
        /// The quantity never drops below 1: at 1, minus leaves it at 1 and only rewrites the text,
        /// so removing the item is left to delete.
        /// </summary>
        protected static void OnButtonMinusClick (BasketItem item, TextView textViewQuantity)
        {
            if (item.Quantity > 1)
            {
                item.Quantity--;
            }

            textViewQuantity.Text = item.Quantity.ToString ();
        }

        /// <summary>
        /// The quantity is capped at 100: from 99 one press gives 100, and further presses leave it
        /// at 100 while still rewriting the text.
        /// </summary>
        protected static void OnButtonPlusClick (BasketItem item, TextView textViewQuantity)
        {
            if (item.Quantity < 100)
            {
                item.Quantity++;
            }

            textViewQuantity.Text = item.Quantity.ToString ();
        }
    }
}
