/*
 * Shows a list of comments as rows, each with a header line made of the author name and date and
 * the comment text below it.
 */
using Android.App;
using Android.Widget;
using Meldevo.Core;
using System.Collections.Generic;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class CommentAdapter : BaseAdapter<Comment>
    {
        /// <summary>
        /// Count and the indexer read this list directly, so the adapter always shows whatever the
        /// list holds at the time the view asks.
        /// </summary>
        private readonly List<Comment> _items;
        private readonly Activity _activity;

        /// <summary>
        /// Row ids are simply positions, so an id does not follow a comment if the list is
        /// reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override int Count
        {
            get
            {
                return _items.Count;
            }
        }

        public override Comment this[int index]
        {
            get
            {
                return _items[index];
            }
        }

        public CommentAdapter(Activity activity, List<Comment> items)
        {
            _activity = activity;
            _items = items;
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            var item = _items[position];
            // A new row is inflated on every call and convertView is not reused.
            var view = _activity.LayoutInflater.Inflate(Resource.Layout.CommentLayout, null);
            // Name and date are joined with one space, each in its default string form.
            view.FindViewById<TextView>(Resource.Id.commentHeader).Text = string.Format("{0} {1}", item.UserName, item.Date);
            view.FindViewById<TextView>(Resource.Id.commentText).Text = item.Text;

            return view;
        }
    }
}
