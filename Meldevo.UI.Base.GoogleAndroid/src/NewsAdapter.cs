/*
 * Binds a list of RSS items to rows of the NewsSection layout, showing each title stripped of HTML
 * with its publication date as given.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// News rows: the title with the publication date under it.
    /// </summary>
    public class NewsAdapter : BaseAdapter<RssItem>
    {
        protected Activity Activity { get; private set; }
        protected List<RssItem> Items { get; private set; }

        public NewsAdapter(Activity activity, List<RssItem> news)
        {
            Activity = activity;
            Items = news;
        }

        /// <summary>
        /// Row IDs are positions, so they change if the list is reordered.
        /// </summary>
        public override long GetItemId(int position) => position;

        public override RssItem this[int index] => Items[index];

        public override int Count => Items.Count;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = Items[position];
            // A recycled row is reused as it is. Both text views are set on every call, so no
            // stale text stays.
            var view = convertView ?? Activity.LayoutInflater.Inflate(Resource.Layout.NewsSection, null);
            view.FindViewById<TextView>(Resource.Id.titleTextView).Text = item.Title.HtmlClear();
            view.FindViewById<TextView>(Resource.Id.textView).Text = item.PubDate;
            return view;
        }
    }
}
