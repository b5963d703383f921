/*
 * Sort-order row. The choices come from the sortItems string array and are picked in a
 * SelectItemDialog. The pick is held in _selectedSort until ApplyFilter copies it into the shared
 * filter. On start the row shows the filter's current sort unless that is Default. Unlike Apply,
 * ClearFilter writes Default into the filter at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class SortFragment : BaseFilterFragment
	{
		#region Properties

		SortItem[] _sortItems;
		SortItem _selectedSort;
		TextView _valueTextView;

		#endregion

		#region Initialization

		public static SortFragment NewInstance (ProductFilterModel baseFilter, ProductFilterModel selectedFilter)
		{
			return new SortFragment { _baseFilter = baseFilter, _selectedFilter = selectedFilter };
		}

		protected SortFragment ()
		{
		}

		#endregion

		#region Overridden methods

		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			var sortItems = new List<SortItem> (Resources.GetStringArray (Resource.Array.sortItems).GetSortItemsFromStringArray ());
            // The rest of the fragment indexes _sortItems, so the resource must yield at least one
            // item.
            if (!sortItems.Any ()) {
                return;
            }

            _sortItems = sortItems.ToArray ();
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.ItemFilterParam, null);
			var nameTextView = view.FindViewById<TextView> (Resource.Id.nameTextView);
			_valueTextView = view.FindViewById<TextView> (Resource.Id.valueTextView);
			nameTextView.Text = GetString (Resource.String.selectSort);
			var sortValueView = view.FindViewById<ViewGroup> (Resource.Id.paramValueView);
			sortValueView.Click += OnSortItemClick;

			return view;
		}

		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);
			if (_selectedFilter.Sort != SortType.Default) {
				// First throws InvalidOperationException if the filter's sort has no matching
				// item.
				_selectedSort = _sortItems.First (x => x.Sort == _selectedFilter.Sort);
				_valueTextView.Text = _selectedSort.GetText ();
			}
		}
		#endregion

        #region IFilterActionObserver implementation

        public override void ClearFilter ()
		{
			_selectedFilter.Sort = SortType.Default;
			_selectedSort = null;
			_valueTextView.Text = GetString (Resource.String.filter_param_default_value);
		}

		public override void ApplyFilter ()
		{
			// When nothing is picked, the filter's sort is left as it is.
			if (_selectedSort != null) {
				_selectedFilter.Sort = _selectedSort.Sort;
			}
		}

		#endregion

		void OnSortItemClick (object sender, EventArgs e)
		{
            // Labels keep _sortItems order, so the dialog's Which index maps straight back to an
            // item.
            var items = _sortItems.Select (x => x.GetText ()).ToArray ();
			SelectItemDialog.NewInstance ("", items, OnSortSelected).Show (Activity.FragmentManager, "select_sort");
		}

		void OnSortSelected (object sender, DialogClickEventArgs e)
		{
			// Only the row changes here; the filter gets this sort on Apply.
			_selectedSort = _sortItems [e.Which];
			_valueTextView.Text = _selectedSort.GetText ();
		}
	}
}
