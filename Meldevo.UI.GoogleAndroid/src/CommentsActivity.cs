/*
 * Shows a product's comments as a list. OnCreate looks up the product by the product-key string in
 * the intent and gives its Comments list to CommentAdapter. The adapter inflates one CommentLayout
 * row per comment, showing the author, the date and the text.
 */
using Android.App;
using Android.OS;
using Meldevo.Android.GoogleAnalytics;
using Meldevo.Core;
using Android.Widget;
using Android.Content;
using Android.Views;
using System.Collections.Generic;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class CommentsActivity : BaseActivity
    {
        private ListView _listView;

        public CommentsActivity()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.MainListViewLayout);

            Title = GetString(Resource.String.commentsTitle);
            SetCustomTitle(false);

			// The list is created in code and added to the window's content frame, next to the
			// inflated layout rather than inside it.
			_listView = new ListView (this);
			_listView.Set(this, false);

			_listView.Adapter = new CommentAdapter (this, ProductModel.Get (Intent.GetStringExtra (LocalSettings.ProductKey)).Comments);

			this.Window.DecorView.FindViewById<ViewGroup>(Android.Resource.Id.Content).AddView(_listView);

            OverrideFont();
        }
    }

	public class CommentAdapter : BaseAdapter<Comment>
	{
		private readonly List<Comment> _items;
		private readonly Activity _activity;

		public CommentAdapter(Activity activity, List<Comment> items)
		{
			_activity = activity;
			// The adapter keeps the caller's list reference, so Count and rows reflect that list's
			// current contents.
			_items = items;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override int Count
		{
			get { return _items.Count; }
		}

		public override Comment this[int index]
		{
			get { return _items[index]; }
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var comment = _items[position];
			var itemView = _activity.LayoutInflater.Inflate(Resource.Layout.CommentLayout, null);
			// The header is the user name and the date joined by one space, with the date in its
			// default string form.
			itemView.FindViewById<TextView>(Resource.Id.commentHeader).Text = string.Format("{0} {1}", comment.UserName, comment.Date);
			itemView.FindViewById<TextView>(Resource.Id.commentText).Text = comment.Text;

			BaseActivity.OverrideFont(_activity, itemView, LocalSettings.CustomFont(_activity));

			return itemView;
		}
	}
}
