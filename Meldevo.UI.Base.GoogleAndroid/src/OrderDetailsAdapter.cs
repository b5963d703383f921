/*
 * Fills the order-details list with one row per basket item: a thumbnail, a title with the
 * quantity, and a price. GetView reuses recycled rows through a Holder kept in the view's Tag,
 * GetItemText builds the title, and SetImage loads a thumbnail sized by the SizeProvider, which
 * defaults to OrderDetailsSizeProvider.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Text;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Object = Java.Lang.Object;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class OrderDetailsAdapter : ArrayAdapter
    {
        /// <summary>
        /// Caches a row's three child views so a recycled row skips FindViewById; it derives from
        /// Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        private class Holder : Object
        {
            public ImageView ProductImageView { get; set; }
            public TextView TitleTextView { get; set; }
            public TextView PriceTextView { get; set; }
        }

        private List<BasketItem> _items;
        private SizeProvider _sizeProvider;

        public OrderDetailsAdapter(Context context, List<BasketItem> items) : base(context, 0)
        {
            _items = items;
            _sizeProvider = new OrderDetailsSizeProvider();
        }

        public OrderDetailsAdapter(Context context, List<BasketItem> items, SizeProvider sizeProvider) : base(context, 0)
        {
            _items = items;
            _sizeProvider = sizeProvider;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View v = convertView;
            Holder h = null;

            if (v != null)
            {
                h = v.Tag as Holder;
            }
            
            // When there is no view, or the view's Tag holds no Holder, a fresh row is inflated; a
            // recycled row keeps its Holder and only its contents are rewritten below.
            if (h == null)
            {
                v = LayoutInflater.From(Context).Inflate(Resource.Layout.ItemOrderDetails, null);
                h = new Holder
                {
                    ProductImageView = v.FindViewById<ImageView>(Resource.Id.productImageView),
                    TitleTextView = v.FindViewById<TextView>(Resource.Id.titleTextView),
                    PriceTextView = v.FindViewById<TextView>(Resource.Id.priceTextView)
                };

                v.Tag = h;
            }

            var item = _items[position];
            
            h.TitleTextView.Text = GetItemText(item);
            h.PriceTextView.Text = item.FullStringPrice(Context.GetString(Resource.String.currency));
            SetImage(item.Product, h.ProductImageView);

            return v;
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        private string GetItemText(BasketItem basketItem)
        {
            var product = basketItem.Product;
            var s = product.Name.HtmlClear();
            // The suffix is added only when either count differs from 1. Example: a non-unit
            // product "Tea" with Quantity 3 gives "Tea (3)". A unit product with UnitQuantity 0.5
            // and weight param "kg" gives "Tea (0.5 kg)", with the number formatted by the default
            // NumberFormat instance.
            if (basketItem.Quantity != 1 || basketItem.UnitQuantity != 1)
            {
                string count, unit;                
                
                if (product.IsUnitProduct)                    
                {
                    count = NumberFormat.Instance.Format(basketItem.UnitQuantity);
                    unit = " " + product.GetSingleParam(ParamType.Weight).Value;
                }
                else
                {
                    count = basketItem.Quantity.ToString();
                    unit = string.Empty;
                }

                s = string.Format("{0} ({1}{2})", s, count, unit);
            }
            return s;
        }

        private void SetImage(ProductModel product, ImageView imgView)
        {
            // Products without images show the no_photo drawable directly, and no_photo is also
            // passed to the loader.
            if (product.HasImages)
            {
                ImageLoader.LoadImage(imgView, product.MainImageUrl(_sizeProvider.Width, _sizeProvider.Height), Resource.Drawable.no_photo);
            }
            else
            {
                imgView.SetImageResource(Resource.Drawable.no_photo);
            }
        }
    }
}
