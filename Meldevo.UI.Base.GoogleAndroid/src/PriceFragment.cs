/*
 * Price range row with two text fields. Their hints come from the base filter, and on Apply their
 * text is parsed into the selected filter's PriceFrom and PriceTo. Clear only empties the fields;
 * the filter picks that up on the next Apply.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using Meldevo.Controls;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class PriceFragment : BaseFilterFragment
	{
		#region Properties

		EditText _priceFromEditText;
		EditText _priceTillEditText;

		#endregion

		#region Initialization

		public static PriceFragment NewInstance (ProductFilterModel baseFilter, ProductFilterModel selectedFilter)
		{
			return new PriceFragment { _baseFilter = baseFilter, _selectedFilter = selectedFilter };
		}

		protected PriceFragment ()
		{
		}

		#endregion

		#region Overridden methods

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.ItemFilterPrice, null);
			_priceFromEditText = view.FindViewById<EditText> (Resource.Id.priceFromEditText);
			_priceTillEditText = view.FindViewById<EditText> (Resource.Id.priceTillEditText);
			return view;
		}

		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);
			// Zero means no bound, so the hint is left empty; nonzero values fill the hint only,
			// so an untouched field sends no price limit.
			if (_baseFilter.PriceFrom != 0) {
				_priceFromEditText.Hint = _baseFilter.PriceFrom.StringPrice ();
			}
			if (_baseFilter.PriceTo != 0) {
				_priceTillEditText.Hint = _baseFilter.PriceTo.StringPrice ();
			}
		}
		#endregion

        #region IFilterActionObserver implementation

        public override void ClearFilter ()
		{
			// Emptying Text leaves the hints in place, so the base range stays visible after
			// clearing.
			_priceFromEditText.Text = string.Empty;
			_priceTillEditText.Text = string.Empty;
		}

		public override void ApplyFilter ()
		{
			// Both bounds are overwritten on every Apply; the double-to-decimal cast throws
			// OverflowException for values outside decimal's range.
			_selectedFilter.PriceFrom = (decimal)_priceFromEditText.Text.GetDouble ();
			_selectedFilter.PriceTo = (decimal)_priceTillEditText.Text.GetDouble ();
		}

		#endregion
	}
}
