/*
 * Click handler for lookbook rows that opens another LookbookActivity for the clicked article,
 * passing its ID and title as extras.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Meldevo.Core;
using Android.Views;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class OnLookbookClick : Java.Lang.Object, View.IOnClickListener
	{
		LookbookActivity _activity;
		List<ArticleModel> _articles;

		public OnLookbookClick (LookbookActivity activity, List<ArticleModel> articles)
		{
			_activity = activity;
			_articles = articles;
		}

		public void OnClick (View v)
		{
			// The row's holder comes from the view's Tag, which LookbookAdapter sets; its current
			// adapter position indexes the shared article list.
			int position = ((LookbookAdapter.ViewHolder)v.Tag).AdapterPosition;
			Intent intent = new Intent (_activity, typeof(LookbookActivity));
			intent.PutExtra (AppConst.LookbookId, _articles [position].ID);
			intent.PutExtra (AppConst.LookbookTitle, _articles [position].Title);
			_activity.StartActivity (intent);
		}
	}
}
