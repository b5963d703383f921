/*
 * Binds a list of orders to an Android list view, one row per order showing its formatted date and
 * price. The indexer and Count read straight from Rows, so assigning a new list changes what the
 * adapter reports.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
    using System.Collections.Generic;
    using Android.App;
    using Android.Content;
    using Android.Graphics;
    using Android.Support.V4.Content;
    using Android.Views;
    using Android.Widget;
    using Core;

    public class HistoryAdapter : BaseAdapter<BitrixOrderModel>
    {
        protected readonly Activity _activity;
        public List<BitrixOrderModel> Rows { get; set; }

        public HistoryAdapter(Activity context, List<BitrixOrderModel> rows)
        {
            _activity = context;
            Rows = rows;
        }

        /// <summary>
        /// The position serves as the item ID.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override BitrixOrderModel this[int index]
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

            var view = _activity.LayoutInflater.Inflate(Resource.Layout.CategorySection, null);
            var date = item.DateInsertFormatted;
            // The priceFormat resource is used as a composite format string, with the text from
            // StringPrice as its only argument.
            var price = string.Format(_activity.GetString(Resource.String.priceFormat), item.Price.StringPrice());

            view.FindViewById<TextView>(Resource.Id.titleTextView).Text = $"{date} - {price}";
            // The row's Tag carries the order ID rather than its position, which matches the ID
            // lookup in OrdersHistoryHelper.GetOrderModelById.
            view.Tag = item.ID;

            return view;
        }
    }
}
