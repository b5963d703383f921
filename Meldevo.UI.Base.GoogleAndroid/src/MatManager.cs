/*
 * Holds the gating for tracking events. Every lifecycle and Track method first checks
 * LocalSettings.Mat.UseMat, and each Track method also checks its own per-event flag, so turning
 * UseMat off disables all of them. The simple events pass a fixed name to MakeSimpleTrack:
 * contacts, shops, getDiscount and phoneClick.
 */
using System;
using Android.Content;
using Meldevo.Core;
using Android.App;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class MatManager
	{
		Activity _activity;

		/// <summary>
		/// Read from a string resource through the stored activity, which the constructor keeps
		/// only when UseMat is on.
		/// </summary>
		public string AdvertiserId {
			get {
				return _activity.GetString (Resource.String.mat_advertiser_id);
			}
		}

		public string YourConversionKey {
			get {
				return _activity.GetString (Resource.String.mat_conversion_key);
			}
		}

		public MatManager (Activity activity)
		{
			if (LocalSettings.Mat.UseMat) {
				_activity = activity;
			}
		}

		public void OnCreate ()
		{
			if (LocalSettings.Mat.UseMat) {
			}
		}

		public void OnResume ()
		{
			if (LocalSettings.Mat.UseMat) {
			}
		}

		public void TrackSearch (string query)
		{
			if (LocalSettings.Mat.UseMat && LocalSettings.Mat.UseSearch) {
			}
		}

		/// <summary>
		/// When the caller omits unitPrice, it defaults to 1.
		/// </summary>
		public void TrackAddToBasket (string itemName, int quantity, double revenue, int unitPrice = 1)
		{
			if (LocalSettings.Mat.UseMat && LocalSettings.Mat.AddToBasket) {
			}
		}

		public void TrackRemoveFromBasket (string productName)
		{
			if (LocalSettings.Mat.UseMat && LocalSettings.Mat.RemoveFromBasket) {
			}
		}

		public void TrackGoToBasket ()
		{
			if (LocalSettings.Mat.UseMat && LocalSettings.Mat.MatGoToBasket) {
			}
		}

		public void TrackBuy (BasketModel basket)
		{
			if (LocalSettings.Mat.UseMat && LocalSettings.Mat.MatBuy) {
			}
		}

		public void TrackContacts ()
		{
			if (LocalSettings.Mat.UseMat && LocalSettings.Mat.Contacts) {
				MakeSimpleTrack ("contacts");
			}
		}

		public void TrackShops ()
		{
			if (LocalSettings.Mat.UseMat && LocalSettings.Mat.Shops) {
				MakeSimpleTrack ("shops");
			}
		}

		public void TrackGetDiscount ()
		{
			if (LocalSettings.Mat.UseMat && LocalSettings.Mat.GetDiscount) {
				MakeSimpleTrack ("getDiscount");
			}
		}

		public void TrackPhoneClick ()
		{
			if (LocalSettings.Mat.UseMat && LocalSettings.Mat.PhoneClick) {
				MakeSimpleTrack ("phoneClick");
			}
		}

		void MakeSimpleTrack (string name)
		{
		}
	}
}
