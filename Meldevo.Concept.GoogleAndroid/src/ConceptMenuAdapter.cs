/*
 * Supplies the rows of the pop-up menu list. For each row it inflates one section layout, shows
 * the title, shows a counter only on the basket row and applies alternating background colours. A
 * view holder that caches the child views and the two colours is kept under a keyed tag so it
 * survives recycling. The plain Tag carries the row's value for the click handlers.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;
using System.Collections.Generic;
using System.Linq;

namespace Meldevo.Concept.GoogleAndroid
{
    public sealed class ConceptMenuAdapter : BaseAdapter<ListViewRow>
    {
        private readonly List<ListViewRow> _rows;
        private readonly Activity _context;

        private static int HolderTag = 1;

        /// <summary>
        /// Cached once per inflated view, so the colours are read from resources only when a new
        /// view is created, not on every bind.
        /// </summary>
        private class MenuHolder : Java.Lang.Object
        {
            public TextView TitleTextView { get; set; }

            public TextView CounterTextView { get; set; }


            public ViewGroup SectionLayout { get; set; }

            public Color MenuColorOne { get; set; }

            public Color MenuColorTwo { get; set; }
        }

        public ConceptMenuAdapter(Activity context, List<ListViewRow> rows)
        {
            _context = context;
            _rows = rows;
        }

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
            var item = _rows[position];

            var view = convertView;

            // The holder is stored under a keyed tag, with the layout id as the key, because the
            // plain Tag is overwritten below with the row value. A view without a holder is
            // inflated fresh.
            var holder = view?.GetTag(Resource.Layout.ConceptMenuSection) as MenuHolder;

            if (holder == null)
            {
                view = _context.LayoutInflater.Inflate(Resource.Layout.ConceptMenuSection, null);

                holder = new MenuHolder
                {
                    TitleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView),
                    CounterTextView = view.FindViewById<TextView>(Resource.Id.counterTextView),
                    SectionLayout = view.FindViewById<ViewGroup>(Resource.Id.sectionLayout),

                    MenuColorOne = _context.Resources.GetColor(Resource.Color.menuColorOne),
                    MenuColorTwo = _context.Resources.GetColor(Resource.Color.menuColorTwo)
                };

                view.SetTag(Resource.Layout.ConceptMenuSection, holder);
            }

            // The menu click handlers parse this string back into the item value.
            view.Tag = item.Value.ToString();

            holder.TitleTextView.Text = item.Text;

            if (item.Value == (int)MenuItemType.Basket)
            {
                holder.CounterTextView.Visibility = ViewStates.Visible;

                var basket = BasketHelper.Basket(_context);

                // The counter is the sum of product quantities, not the number of products: two
                // products with quantities 2 and 3 show 5. A null basket shows 0.
                holder.CounterTextView.Text = basket == null ? 0.ToString() : basket.Products.Sum(x => x.GetQuantity()).ToString();
            }
            else
            {
                holder.CounterTextView.Visibility = ViewStates.Gone;
            }

            // Even positions use menuColorOne and odd positions menuColorTwo, so the filtered rows
            // alternate.
            var backgroundColor = position % 2 == 0 ? holder.MenuColorOne : holder.MenuColorTwo;

            holder.SectionLayout.SetBackgroundColor(backgroundColor);

            return view;
        }
    }
}
