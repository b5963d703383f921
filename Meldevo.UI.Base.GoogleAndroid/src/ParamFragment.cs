/*
 * One filter row for all params sharing a name, chosen in a multi-choice dialog. _selectedItems
 * runs parallel to _params and is seeded from the selected filter. The dialog works on that array,
 * and OnOkClick refreshes the comma-separated summary. ApplyFilter replaces this name's entries in
 * the shared filter with the checked ones.
 */
using System;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class ParamFragment : BaseFilterFragment, IMultiDialogClick
	{
		#region Properties

		Param[] _params;
		/// <summary>
		/// Entry i marks whether _params[i] is chosen; it always has the same length as _params.
		/// </summary>
		bool[] _selectedItems;
		TextView _valueTextView;

		string _paramName {
			get;
			set;
		}

		#endregion

		#region Initialization

		public static ParamFragment NewInstance (ProductFilterModel selectedFilter, IGrouping<string, Param> prms)
		{
			return new ParamFragment { _selectedFilter = selectedFilter, _params = prms.ToArray (), _paramName = prms.Key };
		}

		protected ParamFragment ()
		{
		}

		#endregion

		#region Overridden methods

		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			// Sized before the early return, so the array exists even when the filter selects
			// nothing.
			_selectedItems = new bool[_params.Length];
			if (_selectedFilter.Params == null || _selectedFilter.Params.Length == 0) {
				return;
			}
			for (int i = 0; i < _params.Length; i++) {
				// A param counts as chosen only when both its name and its value match an entry in
				// the filter.
				if (_selectedFilter.Params.Any (x => x.Name == _params [i].Name && x.Value == _params [i].Value)) {
					_selectedItems [i] = true;
				}
			}
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.ItemFilterParam, null);

			var _nameTextView = view.FindViewById<TextView> (Resource.Id.nameTextView);
			_nameTextView.Text = _paramName;
			var _paramValueView = view.FindViewById<ViewGroup> (Resource.Id.paramValueView);
			_paramValueView.Click += OnParamItemClick;
			_valueTextView = view.FindViewById<TextView> (Resource.Id.valueTextView);

			return view;
		}

		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);
			SetText ();
		}

		#endregion

		#region Methods

		void OnParamItemClick (object sender, EventArgs e)
		{
			var values = _params.Select (x => x.Value).ToArray ();
			// The dialog gets the values in _params order, so its indices line up with
			// _selectedItems.
			var dialog = MultichoiseDialogFragment.NewInstance (values, _selectedItems, "", this);
			dialog.Show (Activity.FragmentManager, "param_dialog");
		}

        #endregion

        #region IFilterActionObserver implementation

        public override void ClearFilter ()
		{
			// Only the row's display and checks are reset here. The shared filter changes on the
			// next ApplyFilter, which then drops every param of this name.
			_valueTextView.Text = GetString (Resource.String.filter_param_default_value);
			for (int i = 0; i < _selectedItems.Length; i++) {
				_selectedItems [i] = false;
			}
		}

		public override void ApplyFilter ()
		{
			if (_selectedFilter.Params == null) {
				_selectedFilter.Params = GetSelectedParams ();
			} else {
				// Example: the filter holds Size=40 and Color=Red; with 41 and 42 checked in the
				// Size row, the result is Color=Red, Size=41, Size=42.
				var remainParams = _selectedFilter.Params.ToList ();
				remainParams.RemoveAll (x => x.Name == _paramName);
				remainParams.AddRange (GetSelectedParams ());
				_selectedFilter.Params = remainParams.ToArray ();
			}
		}

		public void OnOkClick ()
		{
			SetText ();
		}

		void SetText ()
		{
			var selectedParams = GetSelectedParams ();
			string text;
			// With nothing checked, the row shows the default placeholder text.
			if (selectedParams.Length == 0) {
				text = GetString (Resource.String.filter_param_default_value);
			} else {
				text = selectedParams.Select (x => x.Value).ToArray ().GetSeparated (',');
			}
			_valueTextView.Text = text;
		}

        #endregion

        Param[] GetSelectedParams ()
		{
			var selectedParams = new System.Collections.Generic.List<Param> ();
			for (int i = 0; i < _params.Length; i++) {
				if (_selectedItems [i]) {
					selectedParams.Add (_params [i]);
				}
			}
			return selectedParams.ToArray ();
		}
	}
}
