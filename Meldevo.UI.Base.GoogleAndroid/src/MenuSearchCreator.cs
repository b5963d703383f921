/*
 * Adds a search action to an activity's options menu and turns a submitted query into the start of
 * a search screen. CreateMenu inflates the menu resource and then installs a SearchView on the
 * search item. HandleSearchClick attaches the editor-action handler to the search text field once.
 * OnSearch chooses the target activity from LocalSettings and passes the query in the intent.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using TinyIoC;
using static Meldevo.UI.Base.GoogleAndroid.BaseActivity;
using AView = Android.Views.View;
using SearchView = Android.Support.V7.Widget.SearchView;

namespace Meldevo.UI.Base.GoogleAndroid {
	public class MenuSearchCreator : IDisposable {
		protected Activity _activity;
		/// <summary>
		/// Remembers the text view that already has the handler, so repeated clicks do not attach
		/// duplicate EditorAction handlers.
		/// </summary>
		private TextView _subscribedSearchText;

		public MenuSearchCreator(Activity activity) {
			_activity = activity;
		}

		protected virtual int MenuId {
			get { return Resource.Menu.menu_search; }
		}

		/// <summary>
		/// The menu must be inflated before CreateSearch, which looks up the action_search item
		/// inside it.
		/// </summary>
		public virtual void CreateMenu(IMenu menu) {
			_activity.MenuInflater.Inflate(MenuId, menu);
			CreateSearch(menu);
		}

		protected virtual void HandleSearchClick(IMenuItem item) {
			var search = item.ActionView as SearchView;

			var searchText = (TextView)search.GetSearchTextArea();
			// The same text view means the handler is already attached; adding it again would
			// start one search per attached handler.
			if (searchText == _subscribedSearchText) {
				return;
			}
			_subscribedSearchText = searchText;

			searchText.EditorAction += delegate (object sender, TextView.EditorActionEventArgs e) {
				// Handled stays false for other IME actions and for blank queries, so those fall
				// through to default handling; only a non-blank Search action is consumed.
				e.Handled = false;
				if (e.ActionId == Android.Views.InputMethods.ImeAction.Search) {
					var query = search.Query;
					if (!String.IsNullOrWhiteSpace(query)) {
						e.Handled = true;
						if (_activity != null) {
							OnSearch(query);
						}
					}
				}
			};
		}

		/// <summary>
		/// The first matching rule wins: the grid search setting, then products grouped by
		/// parameters, and otherwise the type chosen below. Each type is resolved from TinyIoC so a
		/// registered subclass is started.
		/// </summary>
		protected virtual void OnSearch(string searchText) {
			if (LocalSettings.UseGridSearchActivity) {
				var i = new Android.Content.Intent(_activity, TinyIoCContainer.Current.Resolve<GridSearchActivity>().GetType());
				i.PutExtra(AppConst.SearchKey, searchText);
				_activity.StartActivity(i);
				return;
			}

			if (LocalSettings.IsProductGrouppedByParams) {
				var intent = new Android.Content.Intent(_activity, TinyIoCContainer.Current.Resolve<ProductsAdditionalActivity>().GetType());
				intent.PutExtra(AppConst.SearchKey, searchText);
				_activity.StartActivity(intent);
				return;
			}

			var searchActivityType = LocalSettings.UseGridSearchActivity
					? TinyIoCContainer.Current.Resolve<GridSearchActivity>().GetType()
					: TinyIoCContainer.Current.Resolve<SearchActivity>().GetType();

			var activity = new Android.Content.Intent(_activity, searchActivityType);
			activity.PutExtra(AppConst.SearchKey, searchText);
			_activity.StartActivity(activity);
		}

		/// <summary>
		/// A fresh SearchView is set as the item's action view, always shown in the bar and
		/// collapsible; its inner text field gets black text.
		/// </summary>
		protected void CreateSearch(IMenu menu) {
			var item = menu.FindItem(Resource.Id.action_search);
			item.SetVisible(true);
			var searchView = new SearchView(_activity);
			item.SetActionView(searchView);
			item.SetShowAsActionFlags(ShowAsAction.Always | ShowAsAction.CollapseActionView);

			// Reads the action view back through MenuItemCompat to reach the search's inner text
			// field by its support-library id.
			var s = Android.Support.V4.View.MenuItemCompat.GetActionView(item) as SearchView;
			var searchText = (TextView)s.FindViewById<SearchView.SearchAutoComplete>(Resource.Id.search_src_text);
			searchText.SetTextColor(Android.Graphics.Color.Black);
		}

		/// <summary>
		/// A no-op here; overrides can release what they hold.
		/// </summary>
		public virtual void Dispose() { }

		public virtual void HandleClick(IMenuItem item) {
		}

	}
}
