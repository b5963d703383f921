/*
 * Filter screen that rebuilds its rows from the filterItems string array on each create. Every row
 * is a fragment sharing _baseFilter and _selectedFilter. The Parameters entry expands into one row
 * per distinct name among the base params typed Filter. The Clear and Apply buttons broadcast
 * through FilterActionSubject, and Apply then returns the updated selection serialized under
 * FilterKey.
 */
using System;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Content.PM;
using Meldevo.UI.Base.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
	[Activity (ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan)]
	public class FilterActivityV2 : BaseActivity
	{
		#region Properties

		ProductFilterModel _baseFilter;
		ProductFilterModel _selectedFilter;
		bool _isApplyClick;
		#endregion

		#region Overridden methods

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			SetContentView (Resource.Layout.LayoutFilterV2);
			AddPageHeader ();

			var paramsLayout = FindViewById<ViewGroup> (Resource.Id.filterParamsLayout);
			var items = Resources.GetStringArray (Resource.Array.filterItems);
			InitFilters ();
			var partFactory = new FilterPartFactory (_baseFilter, _selectedFilter, this);

			// Entry i gets host id 100 + i, while parameter rows are numbered from 100, so their
			// ids are 200, 201 and up; the ids stay distinct while filterItems has at most 100
			// entries.
			for (int i = 0; i < items.Length; i++) {
				if (items [i] == ParamNames.Filter.Parameters) {
					if (_baseFilter != null && _baseFilter.Params != null) {
						var groupedParams = _baseFilter.Params.Where (x => x.Types.Contains (ParamType.Filter)).GroupBy (x => x.Name);
						int number = 100;
						foreach (var group in groupedParams) {
							paramsLayout.AddView (partFactory.CreateParamView (group, number++));
						}
					}
				} else {
					paramsLayout.AddView (partFactory.CreateFilterView (items [i], i));
				}
			}

			InitClicks ();
		}

		#endregion

		#region Methods

		void InitClicks ()
		{
			FindViewById<Button> (Resource.Id.clearButton).Click += (s, e) => FilterActionSubject.Instance.Clear ();
			FindViewById<Button> (Resource.Id.applyButton).Click += OnApplyClick;
		}

		void OnApplyClick (object sender, EventArgs e)
		{
			// Guards against a second tap before Finish takes effect, which would apply the
			// filters and set the result again.
			if (!_isApplyClick) {
				_isApplyClick = true;

				// Must run before serializing, because each row's ApplyFilter writes its choice
				// into the shared _selectedFilter.
				FilterActionSubject.Instance.Apply ();
				var data = new Intent ();
				data.PutExtra (AppConst.FilterKey, _selectedFilter.ToString ());

				SetResult (Result.Ok, data);
				Finish ();
			}
		}

		void InitFilters ()
		{
			_selectedFilter = ProductFilterModel.Deserialize (Intent.GetStringExtra (AppConst.FilterKey));
			_baseFilter = ProductFilterModel.Deserialize (Intent.GetStringExtra (AppConst.FilterBaseKey));
			if (_baseFilter == null) {
				_baseFilter = new ProductFilterModel ();
			}
			if (_selectedFilter == null) {
				_selectedFilter = new ProductFilterModel ();
			}
		}

		#endregion
	}
}
