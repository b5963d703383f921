/*
 * Collects the customer's details for an order. OnCreate fills the form from the stored basket and
 * hides the address field unless delivery goes to an address. It then starts an async
 * delivery-cost request whose result sets the basket's delivery price and the delivery text. The
 * order button validates the fields and shows any errors in one alert; otherwise it copies the
 * fields into the same basket object, saves it under the basket key and opens the thanks screen.
 * Whatever delivery price is on _basket when the order is saved is stored with it.
 */
using System;
using System.Text;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Text;

namespace Meldevo.UI.Base.GoogleAndroid
{
	/// <summary>
	/// With NoHistory the screen is dropped from the back stack once the user leaves it, so Back
	/// from the thanks screen does not return to this form.
	/// </summary>
	[Activity (NoHistory = true)]			
	public sealed class BasketUserDataActivity : BaseActivity 
	{
		private Button _basketButton;
		/// <summary>
		/// Loaded once in OnCreate; both the delivery-price step and the order button change and
		/// save this one instance.
		/// </summary>
		private BasketModel _basket;
		
		EditText _userName;
		EditText _userPhone;
		EditText _userEmail;
		EditText _userAddress;
		EditText _userComment;
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			Title = GetString (Resource.String.menuitem_basket);
			SetContentView (Resource.Layout.BasketUserDataLayout);
			SetCustomTitle(false);
			
			if (LocalSettings.UseSearchMenuForBasket(this))
			{
				var searchView = new SearchView (this);
				searchView.Set (this);
				var mainLayout = FindViewById<LinearLayout> (Resource.Id.linearLayoutBasketUserData);
				// Index 0 places the search view above every view from the layout.
				mainLayout.AddView (searchView, 0);
			}
			
			_basketButton = FindViewById<Button> (Resource.Id.buttonCreateOrder);
			_basketButton.Click += OnBasketButtonClick;
			
			_userName = FindViewById<EditText> (Resource.Id.editTextPersonName);
			_userName.Hint = GetString (Resource.String.user_name);
			_userPhone = FindViewById<EditText> (Resource.Id.editTextPhone);
			_userPhone.Hint = GetString (Resource.String.user_phone);
			_userPhone.AddTextChangedListener (new CustomPhoneNumberFormattingTextWatcher ());
			_userEmail = FindViewById<EditText> (Resource.Id.editTextEmail);
			_userEmail.Hint = GetString (Resource.String.user_email);
			_userAddress = FindViewById<EditText> (Resource.Id.editTextAddress);
			_userAddress.Hint = GetString (Resource.String.user_address);
			_userComment = FindViewById<EditText> (Resource.Id.editTextComment);
			_userComment.Hint = GetString (Resource.String.comment);			
			
			// The current region's name is substituted into the city format string.
			FindViewById<TextView>(Resource.Id.regionTextView).Text = string.Format(GetString(Resource.String.city), LocalSettings.Region(this).Name);
			
			_basket = LocalSettings.Basket (this);
			// Only non-empty saved values are copied into the form, and the comment field is never
			// prefilled.
			if (!string.IsNullOrEmpty (_basket.UserName)) 
			{
				_userName.Text = _basket.UserName;
			}
			if (!string.IsNullOrEmpty (_basket.Phone)) 
			{
				_userPhone.Text = _basket.Phone;
			}
			if (!string.IsNullOrEmpty (_basket.Email)) 
			{
				_userEmail.Text = _basket.Email;
			}
			if (!string.IsNullOrEmpty (_basket.Address)) 
			{
				_userAddress.Text = _basket.Address;
			}
			// A hidden address is also not copied back when ordering, so a previously saved
			// address stays in the basket.
			if (_basket.DeliveryType != DeliveryType.ToAddress) 
			{
				_userAddress.Visibility = ViewStates.Gone;
			}
			
			OverrideFont ();
			
			// StateAlwaysHidden keeps the soft keyboard closed when the screen opens, even if a
			// field has focus.
			Window.SetSoftInputMode (SoftInput.StateAlwaysHidden);
			
			// в асинх методе так как при этом выводим сообщение пользователю
			FillData ();
		}

		private async void FillData ()
		{
			StartProgress ();
			// The cost is requested for the delivery type the basket holds. A null result leaves
			// the delivery text unchanged.
			var deliveryInfo = await DeliveryInfo.GetDeliveryInfoAsync (LocalSettings.CompanyID (this), LocalSettings.Region (this).Id, _basket.DeliveryType);
			// Progress ends before the result is checked, so a null result still clears the
			// indicator.
			EndProgress ();
			if (deliveryInfo != null) 
			{
				RunOnUiThread (() => 
				{
					ProcessDeliveryInfo (deliveryInfo);
				});
			}
		}
		
		/// <summary>
		/// Example: with Price 300, HasFreePrice set, FreePrice 1000 and a basket total of 800, the
		/// basket is saved with DeliveryPrice 300 and the formatted price is shown. With a total of
		/// 1200, free shipping is shown and DeliveryPrice stays 0 unsaved until the order.
		/// </summary>
		private void ProcessDeliveryInfo (DeliveryInfo deliveryInfo)
		{
			string message;
			// The basket carries only the price charged now, so an earlier charge is dropped.
			_basket.DeliveryPrice = 0;
			
			if (deliveryInfo.HasPrice) 
			{
				// Free shipping needs a total strictly above FreePrice: with FreePrice 1000, a
				// basket of exactly 1000 still pays delivery.
				if (deliveryInfo.HasFreePrice && _basket.FullPrice > deliveryInfo.FreePrice) 
				{
					message = GetString (Resource.String.freeShipping);
				}
				else 
				{
					_basket.DeliveryPrice = deliveryInfo.Price;
					Meldevo.Controls.GoogleAndroid.InternalStorage.Save (LocalSettings.BasketKey, this, _basket);
					UpdateBasketCount ();
					message = string.Format (GetString (Resource.String.deliveryPriceFormatted), deliveryInfo.Price.StringPrice ());
				}
			}
			else 
			{
				message = GetString (Resource.String.operatorWillCallYou);
			}
			
			FindViewById<TextView> (Resource.Id.textDelivery).Text = message;
		}
		
		private void OnBasketButtonClick (object sender, EventArgs eventArgs)
		{
			// Each check appends its message to one builder, so every problem is reported
			// together; an empty result means the form passed.
			var stringBuilder = new StringBuilder ();
			InputValidators.AddErrorMessage (InputValidators.NotNullValidate(_userName.Text, _userName.Hint), stringBuilder);
			InputValidators.AddErrorMessage (InputValidators.ValidatePhone(_userPhone.Text, true), stringBuilder);
			if (LocalSettings.NeedValidateEmail (this))
			{
				InputValidators.AddErrorMessage (InputValidators.ValidateEmailAdress(_userEmail.Text, false), stringBuilder);
			}
			var errorMessage = stringBuilder.ToString ();
			
			if (!string.IsNullOrEmpty (errorMessage)) 
			{
				// The alert has only an OK button with an empty action, and the return leaves the
				// basket untouched.
				var alert = new CustomAlert(this, errorMessage, false, null, Resource.String.ok, () => { });
				alert.Show(SupportFragmentManager,"alertBuilder");
				return;
			}
			
			// With no products, nothing is saved and no screen opens after validation passes.
			if (_basket.Products.Count > 0) 
			{
				_basket.UserName = _userName.Text;
				_basket.Phone = _userPhone.Text;
				_basket.Email = _userEmail.Text;
				_basket.Comment = _userComment == null ? null : _userComment.Text;
				if (_basket.DeliveryType == DeliveryType.ToAddress) 
				{
					_basket.Address = _userAddress.Text;
				}				
				// Region and company are taken from the settings at order time, not from when the
				// screen opened.
				_basket.RegionID = LocalSettings.Region (this).Id;
				_basket.CompanyID = LocalSettings.CompanyID (this);
				
				Meldevo.Controls.GoogleAndroid.InternalStorage.Save (LocalSettings.BasketKey, this, _basket);
				UpdateBasketCount ();
				
				using (var intent = new Intent(this, typeof(ThanksActivity))) 
				{
					StartActivity (intent);
				}
			}
		}
	}
}
