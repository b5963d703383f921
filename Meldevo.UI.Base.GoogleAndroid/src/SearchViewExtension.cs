/*
 * Extension methods that set up and restyle SearchView widgets. Set gives the view its search hint
 * and attaches a SearchViewListener tied to the activity to handle query text. CustomSearch and
 * SetTitleSearchStyle restyle the framework SearchView's inner text field and icons. They find
 * those inner views by resolving framework id names at runtime, and they skip any view that cannot
 * be found. CustomSearch makes a full-width, always-expanded bar, while SetTitleSearchStyle makes
 * a collapsed, focusable icon. GetSearchTextArea serves the support-library SearchView instead.
 */
using Android.App;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using System.Collections.Generic;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public static class SearchViewExtension
	{
		public static void Set(this SearchView searchView, Activity activity)
		{
			searchView.SetQueryHint(activity.GetString(Resource.String.search));
			var searchViewHelper = new SearchViewListener(activity);
			searchView.SetOnQueryTextListener(searchViewHelper);
		}

		public static void SetCity(this SearchView searchView, Activity activity, ListView listView, List<ListViewRow> rows)
		{
		}

		public static void CustomSearch(this SearchView searchView, Activity activity)
		{
			// -1 is MATCH_PARENT, so the bar fills the parent's width. Its height of 44dp is
			// converted to pixels for the current screen density.
			var layout = new LinearLayout.LayoutParams(-1, Dimension.ConvertDpToPixel(activity, 44));
			searchView.LayoutParameters = layout;
			searchView.SetBackgroundResource(Resource.Drawable.search_bg);
			// Turning off iconified-by-default keeps the text field expanded instead of collapsing
			// it to an icon.
			searchView.SetIconifiedByDefault(false);
			searchView.Focusable = false;
			// The framework SearchView's inner ids are resolved by name at runtime. GetIdentifier
			// returns 0 when a name is unknown, and the lookup then finds nothing, which is why
			// each result is null-checked.
			int searchTextId = searchView.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
			var textArea = searchView.FindViewById(searchTextId) as EditText;
			if (textArea != null)
			{
				textArea.SetTextColor(activity.Resources.GetColor(Resource.Color.search_textbox_text_color));
				textArea.SetBackgroundResource(Resource.Color.search_textbox_bg_color);
				textArea.SetTextSize(Android.Util.ComplexUnitType.Dip, 16);
				textArea.SetHintTextColor(activity.Resources.GetColor(Resource.Color.search_textbox_hint_color));
			}
			int closeButtonId = searchView.Context.Resources.GetIdentifier("android:id/search_close_btn", null, null);
			var closeButton = searchView.FindViewById(closeButtonId) as ImageView;
			if (closeButton != null)
			{
				closeButton.SetImageResource(Resource.Drawable.search_close);
				closeButton.SetBackgroundColor(activity.Resources.GetColor(Resource.Color.search_textbox_bg_color));
			}
			int magId = searchView.Context.Resources.GetIdentifier("android:id/search_mag_icon", null, null);
			var magButton = searchView.FindViewById(magId) as ImageView;
			if (magButton != null)
			{
				magButton.SetImageResource(Resource.Drawable.search_icon);
			}
		}

		public static void SetTitleSearchStyle(this SearchView searchView, Activity activity)
		{
			searchView.SetBackgroundResource(Resource.Drawable.search_bg);
			// Iconified by default, so the view starts collapsed to its search icon until it is
			// tapped.
			searchView.SetIconifiedByDefault(true);
			searchView.Focusable = true;
			int searchTextId = searchView.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
			var textArea = searchView.FindViewById(searchTextId) as EditText;
			if (textArea != null)
			{
				textArea.SetTextColor(activity.Resources.GetColor(Resource.Color.search_textbox_text_color));
				textArea.SetBackgroundResource(Resource.Color.search_textbox_bg_color);
				textArea.SetTextSize(Android.Util.ComplexUnitType.Dip, 16);
				textArea.SetHintTextColor(activity.Resources.GetColor(Resource.Color.search_textbox_hint_color));
			}
			int magId = searchView.Context.Resources.GetIdentifier("android:id/search_mag_icon", null, null);
			var magButton = searchView.FindViewById(magId) as ImageView;
			if (magButton != null)
			{
				magButton.SetImageResource(Resource.Drawable.search_mag_icon);
			}
			// This looks up the framework's search_button, the icon shown while the view is
			// collapsed, and gives it search_icon.
			int closeButtonId = searchView.Context.Resources.GetIdentifier("android:id/search_button", null, null);
			var closeButton = searchView.FindViewById(closeButtonId) as ImageView;
			if (closeButton != null)
			{
				closeButton.SetImageResource(Resource.Drawable.search_icon);
			}
		}

		public static Android.Support.V7.Widget.SearchView.SearchAutoComplete GetSearchTextArea(this Android.Support.V7.Widget.SearchView searchView)
		{
			// The support-library SearchView's text field is found through the app's own
			// Resource.Id rather than by a framework name lookup.
			return searchView.FindViewById<Android.Support.V7.Widget.SearchView.SearchAutoComplete>(Resource.Id.search_src_text);
		}
	}
}
