/*
 * A list adapter over a list of company shops that shows each shop's trimmed address in an
 * ItemDelivery row. Rows are recycled through a holder cached in the view's Tag. A row without
 * such a holder is replaced by a newly inflated one. DeliveryActivity reads shops back by position
 * through the indexer.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class DeliveryPointsAdapter : BaseAdapter<CompanyShop>
    {
        /// <summary>
        /// The caller's list is stored as the same instance, so Count follows that list.
        /// </summary>
        private readonly List<CompanyShop> _items;
        private readonly Activity _activity;

        public DeliveryPointsAdapter(Activity activity, List<CompanyShop> items)
        {
            _activity = activity;
            _items = items;
        }

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView;
            DeliveryPointHolder holder = null;
            if (view != null)
            {
                holder = view.Tag as DeliveryPointHolder;
            }
            if (holder == null)
            {
                view = _activity.LayoutInflater.Inflate(Resource.Layout.ItemDelivery, null);
                holder = new DeliveryPointHolder()
                {
                    TitleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView)
                };
                view.Tag = holder;
            }
            var item = _items[position];
            // The address is trimmed at both ends before display, and a null Address throws here.
            holder.TitleTextView.Text = item.Address.Trim();

            return view;
        }

        public override int Count => _items.Count;

        public override CompanyShop this[int index] => _items[index];


        private class DeliveryPointHolder : Java.Lang.Object
        {
            public TextView TitleTextView { get; set; }
        }
    }
}
