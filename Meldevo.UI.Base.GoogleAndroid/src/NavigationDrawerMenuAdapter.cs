/*
 * An adapter for the navigation drawer rows, each a ListViewRow whose Value is a MenuItem. Rows
 * are inflated once and recycled through a MenuHolder. BuildCounters shows the basket's total
 * quantity on the row whose value is 2 and hides the counter on every other row. The adapter
 * registers with BasketDataChangesSubject when built, refreshes that counter on each basket
 * change, and must be disposed to unregister.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using System.Linq;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class NavigationDrawerMenuAdapter : BaseAdapter<ListViewRow>, IBasketDataChangesObserver, IDisposable
    {
        /// <summary>
        /// The caller's list is used directly, not copied.
        /// </summary>
        protected List<ListViewRow> _rows;
        protected readonly Context _context;
        protected TextView BasketCountText { get; set; }

        public NavigationDrawerMenuAdapter(List<ListViewRow> rows)
        {
            _context = Application.Context;
            _rows = rows;

            BasketDataChangesSubject.GetInstance().AddObserver(this);
        }

        /// <summary>
        /// Item ids are simply the row positions.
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
            var listItem = _rows[position];
            var value = (MenuItem)listItem.Value;

            var view = convertView;
            MenuHolder holder = null;
            // The holder is stored under a keyed tag because the plain Tag is overwritten below
            // with the row value.
            if (view != null)
                holder = view.GetTag(Resource.Layout.NavigationDrawerMenuSection) as MenuHolder;

            if (holder == null)
            {
                view = ((LayoutInflater)_context.GetSystemService(Context.LayoutInflaterService)).Inflate(Resource.Layout.NavigationDrawerMenuSection, null);
                holder = new MenuHolder
                {
                    TitleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView),
                    BasketCounterTextView = view.FindViewById<TextView>(Resource.Id.additionalMenuTextView)
                };
                view.SetTag(Resource.Layout.NavigationDrawerMenuSection, holder);
            }
            BuildCounters((int)value, holder);

            holder.TitleTextView.Text = listItem.Text;
            // The plain tag carries the row's value as a string, separate from the keyed holder
            // tag.
            view.Tag = listItem.Value.ToString();

            return view;
        }

        protected virtual void BuildCounters(int menuItem, MenuHolder holder)
        {
            if (menuItem == 2)
            {
                holder.BasketCounterTextView.Visibility = ViewStates.Visible;
                var basket = BasketHelper.Basket(_context);
                // A null basket shows 0; otherwise the counter shows the sum of product
                // quantities, so quantities 1 and 4 give 5.
                holder.BasketCounterTextView.Text = (basket == null) ? 0.ToString() : basket.Products.Sum(x => x.GetQuantity()).ToString();
                // Remembers the counter view so Update can refresh it without rebinding the list;
                // only the most recently bound basket row is kept.
                BasketCountText = holder.BasketCounterTextView;
            } else
            {
                holder.BasketCounterTextView.Visibility = ViewStates.Gone;
            }
        }

        public void Update(BasketModel basket)
        {
            // Nothing happens until a basket row has been bound.
            if (BasketCountText != null)
                BasketCountText.Text = (basket == null) ? 0.ToString() : basket.Products.Sum(x => x.GetQuantity()).ToString();
        }

        protected class MenuHolder : Java.Lang.Object
        {
            public TextView TitleTextView { get; set; }
            public TextView BasketCounterTextView { get; set; }
        }

        public virtual void Dispose()
        {
            BasketDataChangesSubject.GetInstance().RemoveObserver(this);
        }
    }
}
