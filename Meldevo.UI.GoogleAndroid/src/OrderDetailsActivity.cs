/*
 * Shows the contents of a basket passed as a serialized string in the intent: a total price line
 * and one row per basket item. If the extra is missing or empty, nothing is deserialized, the list
 * has no adapter, and the total text stays as the layout defines it. OrderDetailsAdapter fills
 * each row with an image, name, price and quantity. All of its image downloads share one LruCache.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Uri = Android.Net.Uri;
using Android.Graphics.Drawables;
using Java.Lang;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class OrderDetailsActivity : BaseActivity
    {
        private ListView _listView;

        public OrderDetailsActivity()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.OrderDetailLayout);

            Title = GetString(Resource.String.orderDetails);
            SetCustomTitle(false);
   
            _listView = FindViewById<ListView>(Resource.Id.listView);
            // A transparent selector stops rows from showing a highlight when touched.
            _listView.SetSelector(Resource.Drawable.transparent_row_selector);
            _listView.SetFooterDividersEnabled(true);
            _listView.SetHeaderDividersEnabled(true);
            
            _listView.Divider = new ColorDrawable(Resources.GetColor(Resource.Color.gray));
            // The divider is 1 dp converted to pixels for the device density.
            _listView.DividerHeight = Dimension.ConvertDpToPixel(this, 1);
            var basket = Intent.GetStringExtra(LocalSettings.BasketKey);
            if (!string.IsNullOrEmpty(basket))
            {
                var basketModel = BasketModel.Deserialize(basket);
                // The basket_sum resource is passed in as the format for the total price text.
                FindViewById<TextView>(Resource.Id.textFullPrice).Text = basketModel.StringFullPriceFormatted(GetString(Resource.String.basket_sum));
                _listView.Adapter = new OrderDetailsAdapter(this, basketModel);
            }

            OverrideFont();
        }
    }

    public class OrderDetailsAdapter : BaseAdapter<BasketItem>
    {
        private readonly List<BasketItem> _items;
        private readonly Activity _activity;
        protected Android.Support.V4.Util.LruCache _lruCache;
        
        public OrderDetailsAdapter(Activity activity, BasketModel basket)
        {
            _activity = activity;
            // The rows are the basket's Products list, held by reference.
            _items = basket.Products;
            _lruCache = new Android.Support.V4.Util.LruCache(MemoryCalc.CacheSize);
        }

        public override long GetItemId (int position)
        {
            return position;
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override BasketItem this[int index]
        {
            get { return _items[index]; }
        }

        public override View GetView (int position, View convertView, ViewGroup parent)
        {
            var basketItem = _items[position];       
            View itemView = _activity.LayoutInflater.Inflate(Resource.Layout.ProductSection, null);
            // The shared ProductSection layout includes an arrow. It is hidden here, and no click
            // handler is attached to these rows.
            itemView.FindViewById<View>(Resource.Id.imageViewArrow).Visibility = ViewStates.Gone;

			// The image is requested at 94x59 dp converted to pixels, the same size as the
			// loading_94_59 placeholder.
			var iamgeWidth = Dimension.ConvertDpToPixel (_activity, 94);
			var iamgeHeight = Dimension.ConvertDpToPixel (_activity, 59);

            var imageView = itemView.FindViewById<ImageView>(Resource.Id.imageViewProduct);
			// No download starts if the layout has no image view or the product has no images, so
			// the image view keeps its layout default.
			if (imageView != null && basketItem.Product.HasImages)			
			{								
                var wrapper = new WebImageView(_activity, imageView, _lruCache);							
				wrapper.DownloadImage(basketItem.Product.MainImageUrl(iamgeWidth, iamgeHeight, false), Resource.Drawable.loading_94_59);
			}
            itemView.FindViewById<TextView>(Resource.Id.textViewTitle).Text = basketItem.Product.Name;
            // The product's price string is inserted into the currencyFormat resource.
            itemView.FindViewById<TextView>(Resource.Id.textViewPrice).Text = string.Format(_activity.GetString((int)Resource.String.currencyFormat), basketItem.Product.StringPrice);
            var subPrice = itemView.FindViewById<TextView>(Resource.Id.textViewQuantity);
            // The quantity is shown with an "x" prefix, so 3 becomes "x3".
            subPrice.Text = string.Format("x{0}", basketItem.Quantity);
            
            BaseActivity.OverrideFont(_activity, itemView, LocalSettings.CustomFont(_activity));            

            return itemView;
        }
    }
}
