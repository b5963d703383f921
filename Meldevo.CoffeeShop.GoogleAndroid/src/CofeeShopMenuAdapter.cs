/*
 * Supplies menu rows to an Android list, inflating a menu item layout per row and reusing recycled
 * views through a holder stored as a keyed tag. Each row's numeric value chooses its icon from two
 * enums: below 100 is read as MenuItem, 100 and above as
 * CoffeeShopMenuFragment.CoffeeShopMenuItem. The basket row also shows the total quantity of
 * products in the basket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Net;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;
using Android.Support.V4.App;


namespace Meldevo.CoffeeShop.GoogleAndroid
{
    public sealed class CofeeShopMenuAdapter : BaseAdapter<ListViewRow>
    {
        private readonly List<ListViewRow> _rows;
        private readonly Activity _context;

        /// <summary>
        /// Instances come only from GetInstance. The row list is kept by reference, not copied.
        /// </summary>
        private CofeeShopMenuAdapter(Activity context, List<ListViewRow> rows)
        {
            _context = context;
            _rows = rows;
        }

        public static CofeeShopMenuAdapter GetInstance(Activity activity, List<ListViewRow> rows)
        {
            return new CofeeShopMenuAdapter(activity, rows);
        }

        private TextView BasketCountText
        {
            get;
            set;
        }

        /// <summary>
        /// The row position doubles as its id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override ListViewRow this[int index]
        {
            get { return _rows[index]; }
        }

        public override int Count
        {
            get { return _rows.Count; }
        }

        

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            MenuSectionHolder holder = null;

            if (view != null)
            {
                // The holder is stored under a resource-id key, so it does not collide with the
                // plain Tag set at the end of GetView.
                holder = view.GetTag(Resource.Layout.coffeeshop_menu_item) as MenuSectionHolder;
            }

            // A recycled view with no holder under that key is thrown away and a fresh one is
            // inflated.
            if (holder == null)
            {
                view = _context.LayoutInflater.Inflate(
                    Resource.Layout.coffeeshop_menu_item, null);

                holder = new MenuSectionHolder
                {
                    MenuImageView = view.FindViewById<ImageView>(Resource.Id.menuImageView),
                    TitleTextView = view.FindViewById<TextView>(Resource.Id.itemTitle),
                    BasketCounterTextView = view.FindViewById<TextView>(Resource.Id.basketInMenuCounter)
                };

                view.SetTag(Resource.Layout.coffeeshop_menu_item, holder);
            }

            var rowTemp = _rows[position];

            // The below-100 check comes first, so values of 100 and above are never cast to
            // MenuItem.
            if (rowTemp.Value < 100 && (MenuItem) rowTemp.Value == MenuItem.Basket)
            {
                holder.BasketCounterTextView.Visibility = ViewStates.Visible;
                var basket = BasketHelper.Basket(_context);
                // With no basket the counter shows "0"; otherwise it shows the sum of product
                // quantities, e.g. quantities 2 and 3 give "5".
                holder.BasketCounterTextView.Text = basket == null
                    ? 0.ToString()
                    : basket.Products.Sum(x => x.GetQuantity()).ToString();

                BasketCountText = holder.BasketCounterTextView;
            }
            else
            {
                holder.BasketCounterTextView.Visibility = ViewStates.Gone;
            }

            
            holder.TitleTextView.Text = rowTemp.Text;

            // A value of 0 sets no image.
            if (rowTemp.Value != 0)
            {

                string imageName;

                if (rowTemp.Value < 100)
                {
                    imageName = ((MenuItem)rowTemp.Value).ToString().ToLower();
                }
                else
                {
                    imageName = ((CoffeeShopMenuFragment.CoffeeShopMenuItem)rowTemp.Value).ToString().ToLower();
                }

                var drawable = string.Format("menu_{0}", imageName);

				// The drawable is resolved by name at runtime. For example, the Basket row gives
				// "menu_basket", looked up among this package's drawables.
				holder.MenuImageView.SetImageDrawable(_context.Resources.GetDrawable(_context.Resources.GetIdentifier(drawable, "drawable", _context.PackageName)));
            }

            // The row value, stored as a string in the plain Tag, lets click handlers tell rows
            // apart.
            view.Tag = rowTemp.Value.ToString();

            return view; 
        }
        

        /// <summary>
        /// Extends Java.Lang.Object so it can be stored in a view tag.
        /// </summary>
        private class MenuSectionHolder : Java.Lang.Object
        {
            public ImageView MenuImageView { get; set; }
            public TextView TitleTextView { get; set; }
            public TextView BasketCounterTextView { get; set; }
        }
    }
}
