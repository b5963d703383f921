/*
 * Lists one product's comments: after the layout and header are set, a styled ListView gets a
 * CommentAdapter over the comments of the product whose key came in the Intent.
 */
using System;

using Android.App;
using Android.OS;

using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
	[Activity]
	public class CommentsActivity : BaseActivity
	{
		//Fields
		private Android.Widget.ListView _listView;

		//Events
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			// Set our view from the "main" layout resource
			SetContentView(Resource.Layout.MainListViewLayout);

			AddPageHeader(this.GetString(Resource.String.commentsTitle));

			//Добавление ListView с комментариями
			_listView = new Android.Widget.ListView(this);

			_listView.SetStyle(this, false);

			_listView.Adapter = new CommentAdapter(this, ProductModel.Get(Intent.GetStringExtra(AppConst.ProductKey)).Comments);

			// linearLayoutMain exists only after SetContentView inflates the layout, so this
			// lookup must come after it.
			Window.DecorView.FindViewById<Android.Views.ViewGroup>(Resource.Id.linearLayoutMain).AddView(_listView);
		}
	}
}
