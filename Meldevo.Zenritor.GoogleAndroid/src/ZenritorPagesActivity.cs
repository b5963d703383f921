/*
 * Lists articles passed as a serialized list under the ArticlesKey extra, showing their titles,
 * and opens the chosen article's page using its ID and title.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	[Activity]
	public sealed class ZenritorPagesActivity : PagesActivity
	{
		List<ArticleModel> _articles;

		protected override void OnCreateCustomize ()
		{
			SetContentView (Resource.Layout.PagesLayout);
			AddPageHeader ();
			_articles = Intent.GetStringExtra ("ArticlesKey").Deserialize<List<ArticleModel>> ();
			ListView listView = FindViewById<ListView> (Resource.Id.LvPages);
			listView.Adapter = new ArrayAdapter (this, Resource.Layout.CategoriesListItem,
				Resource.Id.TvCategoryName, _articles.Select (x => x.Title).ToList ());
			listView.ItemClick += OnItemClick;
		}

		void OnItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			// The position is checked against the list size, so a click outside the loaded
			// articles opens nothing.
			if (_articles != null && _articles.Count - 1 >= e.Position) {
				var article = _articles [e.Position];
				PageActivity.StartPageActivity (article.ID, article.Title, this);
			}
		}
	}
}
