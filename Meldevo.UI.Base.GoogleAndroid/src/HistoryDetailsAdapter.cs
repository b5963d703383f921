/*
 * Binds the basket lines of one order to a list view, one row per line with its name, price and
 * quantity. The position serves as the item ID. Count and the indexer both read Rows, so Rows must
 * stay non-null while the adapter is attached.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
    using System;
    using System.Collections.Generic;
    using Android.App;
    using Android.Content;
    using Android.Graphics;
    using Android.Support.V4.Content;
    using Android.Views;
    using Android.Widget;
    using Meldevo.Core;

    public class HistoryDetailsAdapter : BaseAdapter<BitrixBasketModel>
    {
        private readonly Activity _activity;
        public List<BitrixBasketModel> Rows { get; set; }

        public HistoryDetailsAdapter(Activity context, List<BitrixBasketModel> rows)
        {
            _activity = context;
            Rows = rows;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override BitrixBasketModel this[int index]
        {
            get { return Rows[index]; }
        }

        public override int Count
        {
            get { return Rows.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = Rows[position];

            // A recycled row passed in as convertView is reused and all three of its text fields
            // are overwritten, so inflation happens only when the list has no spare row.
            var view = convertView ?? _activity.LayoutInflater.Inflate(Resource.Layout.HistoryDetailSection, null);
            view.FindViewById<TextView>(Resource.Id.titleTextView).Text = item.Name;
            // Here the priceFormat template is handed to StringPriceFormatted rather than applied
            // with string.Format.
            view.FindViewById<TextView>(Resource.Id.priceTextView).Text = item.Price.StringPriceFormatted(_activity.GetString(Resource.String.priceFormat));
            // The quantity is followed by a space and the defaultUnit resource text.
            view.FindViewById<TextView>(Resource.Id.quantityTextView).Text = $"{item.Quantity} {_activity.GetString(Resource.String.defaultUnit)}";

            return view;
        }
    }
}
