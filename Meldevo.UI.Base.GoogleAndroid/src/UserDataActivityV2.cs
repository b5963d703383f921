/*
 * A version of the user-data form with separate city, street and house fields. These fields are
 * shown, filled, validated and copied to the basket only for the city delivery types. InitControls
 * looks up the three fields and then defers to the base setup. DoValidation collects error
 * messages into a StringBuilder. SetAddressText and SetDeliveryAddressToBakset move the address
 * between these fields and the basket's AddressModel.
 */
using System;
using System.Text;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using TinyIoC;
using static Meldevo.UI.Base.GoogleAndroid.BaseActivity;

namespace Meldevo.UI.Base.GoogleAndroid {
	[Activity]
	public class UserDataActivityV2 : UserDataActivity {
		protected TextView _cityEditText;
		private EditText _streetEditText;
		private EditText _houseEditText;

		protected override int LayoutId => Resource.Layout.UserDataLayoutV2;

		protected override void InitControls() {
			_cityEditText = FindViewById<TextView>(Resource.Id.cityEditText);
			_streetEditText = FindViewById<EditText>(Resource.Id.streetEditText);
			_houseEditText = FindViewById<EditText>(Resource.Id.houseEditText);

			// The address fields are assigned before base.InitControls, so any override here that
			// the base setup calls finds them set.
			base.InitControls();
		}

		protected override void DoValidation(StringBuilder sb) {
			ValidateUserName(sb);
			// Phone is always validated; email only when it has text and its field is not Gone.
			InputValidators.AddErrorMessage(InputValidators.ValidatePhone(PhoneEditText.Text, true), sb);
			if (EmailEditText.Text != null && EmailEditText.Visibility != ViewStates.Gone) {
				InputValidators.AddErrorMessage(InputValidators.ValidateEmailAdress(EmailEditText.Text, false), sb);
			}

			// The address fields are checked only when SetDeliveryAddressVisisbility has marked
			// the address visible.
			if (IsAddressVisible) {
				ValidateDeliveryAddress(sb);
			}
		}

		protected override void SetDeliveryAddressVisisbility() {
			// Only CitySimple, CityEcspress and CityLater need an address; any other delivery type
			// hides all three fields.
			IsAddressVisible = DeliveryTypeValue == DeliveryType.CitySimple
				|| DeliveryTypeValue == DeliveryType.CityEcspress
				|| DeliveryTypeValue == DeliveryType.CityLater;
			if (IsAddressVisible) {
				_cityEditText.Visibility = ViewStates.Visible;
				_streetEditText.Visibility = ViewStates.Visible;
				_houseEditText.Visibility = ViewStates.Visible;
			} else {
				_cityEditText.Visibility = ViewStates.Gone;
				_streetEditText.Visibility = ViewStates.Gone;
				_houseEditText.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// A no-op, so the base region check does not run for this form.
		/// </summary>
		protected override void CheckRegionInfo() {
		}

		protected override void SetAddressText(BasketModel basket) {
			if (basket.AddressModel != null) {
				_cityEditText.Text = basket.AddressModel.City ?? "";
				_streetEditText.Text = basket.AddressModel.Street ?? "";
				// A house number of 0 or less shows as empty; for example 12 shows as "12".
				_houseEditText.Text = basket.AddressModel.House > 0 ? basket.AddressModel.House.ToString() : "";
			}
		}

		protected override void SetDeliveryAddressToBakset() {
			if (IsAddressVisible) {
				// The AddressModel is created only when needed, and only for deliveries that use
				// an address.
				if (Basket.AddressModel == null) {
					Basket.AddressModel = new AddressModel();
				}
				Basket.AddressModel.City = _cityEditText.Text;
				Basket.AddressModel.Street = _streetEditText.Text;
				// Convert.ToInt32 parses the text as an integer, so "12" becomes 12; text that is
				// not an integer makes it throw a FormatException.
				Basket.AddressModel.House = Convert.ToInt32(_houseEditText.Text);
			}
		}

		protected override void ValidateDeliveryAddress(StringBuilder sb) {
			InputValidators.AddErrorMessage(InputValidators.ValidateUserCity(_cityEditText.Text), sb);
			InputValidators.AddErrorMessage(InputValidators.ValidateUserStreet(_streetEditText.Text), sb);
			InputValidators.AddErrorMessage(InputValidators.ValidateUserHouse(_houseEditText.Text), sb);
		}
	}
}
