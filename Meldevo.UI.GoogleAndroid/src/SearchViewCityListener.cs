/*
 * Two query-text listeners for an Android SearchView: one filters a region list in place, and the
 * other hands the query to a search screen. The city listener keeps the full row set in Rows and
 * swaps the RegionsAdapter's rows on submit or on clearing, then notifies the adapter so the
 * ListView redraws. ListView and Rows must be set before the first callback, or nothing changes.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using Java.Lang;
using Meldevo.Controls.GoogleAndroid;
using System.Collections.Generic;
using System.Linq;

namespace Meldevo.UI.Base.GoogleAndroid
{
	/// <summary>
	/// Deriving from Java.Lang.Object lets the class implement the Java listener interface.
	/// </summary>
	public class SearchViewCityListener : Object, SearchView.IOnQueryTextListener
	{
		public SearchViewCityListener(){
		}
		
		/// <summary>
		/// Only empty text is handled, restoring the full list; typing other text leaves the list
		/// as it is until submit.
		/// </summary>
		public bool OnQueryTextChange(string newText)
		{

			//если строка пустая - выводим все элементы списка
			if (string.IsNullOrEmpty (newText) 
				&& this.ListView != null 
				&& this.Rows != null)
			{
				var adapter = this.ListView.Adapter as RegionsAdapter;

				if (adapter != null)
				{
					//заполняем адаптер
					adapter.Rows = this.Rows;

					//оповещаем об изменениях
					adapter.NotifyDataSetChanged();
				}
			}

			// Returning true marks the event as handled by this listener.
			return true;
		}

		public bool OnQueryTextSubmit(string query)
		{
			if (this.ListView != null 
				&& this.Rows != null)
			{
				var adapter = this.ListView.Adapter as RegionsAdapter;

				if (adapter != null)
				{
					//заполняем адаптер
					adapter.Rows = this.Rows.Where (p => 
						(int)p.TableRowType == (int)TableRowType.Text 
						&& p.Text.ToLower().Contains(query.ToLower())).ToList();

					//оповещаем об изменениях
					adapter.NotifyDataSetChanged();
				}
			}

			return true;
		}

		public Activity Activity { get; set;}

		public ListView ListView { get; set;}

		public List<ListViewRow> Rows { get; set; }
	}


	public class SearchViewListener : Object, SearchView.IOnQueryTextListener
	{
		public SearchViewListener(){
		}

		/// <summary>
		/// Built with the parameterless constructor, Activity stays null and submit then starts
		/// nothing, though it still reports the event as handled.
		/// </summary>
		public SearchViewListener(Activity activity){
			Activity = activity;
		}

		public bool OnQueryTextChange(string newText)
		{
			return true;
		}

		public bool OnQueryTextSubmit(string query)
		{
			if (this.Activity != null)
			{
				var intent = new Intent(this.Activity, typeof(SearchActivity));
				// ClearTop brings an existing SearchActivity forward and removes the screens above
				// it.
				intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
				intent.PutExtra(AppConst.SearchKey, query);

				Activity.StartActivity(intent);
			}

			return true;
		}

		public Activity Activity { get; set;}
	}
}
