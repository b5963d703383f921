/*
 * Creates the fragments for the filter screen's rows, plus a FrameLayout host for each. The host's
 * id is 100 + number, and the fragment is placed into that id through the activity's
 * ChangeFragment; the caller adds the returned host to its layout. Every fragment gets the same
 * filter instances, so their edits land in the objects the activity serializes.
 */
using System;
using System.Linq;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class FilterPartFactory
	{
		#region Properties

		ProductFilterModel _baseFilter;
		ProductFilterModel _selectedFilter;
		BaseActivity _activity;

		public FilterPartFactory (ProductFilterModel baseFilter, ProductFilterModel selectedFilter, BaseActivity activity)
		{
			_baseFilter = baseFilter;
			_selectedFilter = selectedFilter;
			_activity = activity;
		}

		#endregion

		#region Methods

		public BaseFilterFragment CreateFragment (string name)
		{
			// Any name other than Sort yields a price row.
			if (name == ParamNames.Filter.Sort) {
				return CreateSortFragment ();
			} else {
				return CreatePriceFragment ();
			}
		}

		public ViewGroup CreateFilterView (string name, int number)
		{
			var layout = new FrameLayout (_activity);
			layout.LayoutParameters = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			layout.Id = 100 + number;
			_activity.ChangeFragment (layout.Id, CreateFragment (name));
			return layout;
		}

		public ViewGroup CreateParamView (IGrouping<string, Param> prms, int number)
		{
			var layout = new FrameLayout (_activity);
			layout.LayoutParameters = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			layout.Id = 100 + number;
			_activity.ChangeFragment (layout.Id, CreateParamFragment (prms));
			return layout;
		}

		public ParamFragment CreateParamFragment (IGrouping<string, Param> prms)
		{
			// Parameter rows get only the selected filter and the group's params; the group key
			// becomes the row's title.
			return ParamFragment.NewInstance (_selectedFilter, prms);
		}

		public PriceFragment CreatePriceFragment ()
		{
			return PriceFragment.NewInstance (_baseFilter, _selectedFilter);
		}

		public SortFragment CreateSortFragment ()
		{
			return SortFragment.NewInstance (_baseFilter, _selectedFilter);
		}

		#endregion
	}
}
