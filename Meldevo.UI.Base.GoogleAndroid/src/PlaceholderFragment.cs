/*
 * Shows a form for latitude, longitude and radius and, on button press, asks GeofencingService to
 * add a geofence. The click handler parses the three fields, builds an AndroidGeofence whose id
 * comes from a per-fragment counter, and starts the service with the Add action and the geofence
 * as an extra.
 */
using System;
using Android.Content;
using Android.Gms.Location;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class PlaceholderFragment : Fragment
	{
		private EditText _latitudeView;
		private EditText _longtitudeView;
		private EditText _radiusView;
		/// <summary>
		/// Starts at 0 for each fragment instance and is not saved, so ids restart after the
		/// fragment is recreated.
		/// </summary>
		private int mId;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View rootView = inflater.Inflate(
				Resource.Layout.FragmentGeofancing, container, false);
			_latitudeView = rootView.FindViewById<EditText>(Resource.Id.edit_latitude);
			_longtitudeView = rootView.FindViewById<EditText>(Resource.Id.edit_longitude);
			_radiusView = rootView.FindViewById<EditText>(Resource.Id.edit_radius);

			var button = rootView.FindViewById<Button>(Resource.Id.set_geofence);
			button.Click += CallBackButtonClick;
			return rootView;
		}

		private void InitButtonCallbacks(Button button)
		{

		}

		void CallBackButtonClick(object sender, EventArgs e)
		{
			var context = Activity;
			// Parsing uses the current culture; empty or malformed text adds no geofence.
			double latitude;
			double longitude;
			float radius;
			if (!double.TryParse(_latitudeView.Text, out latitude)
				|| !double.TryParse(_longtitudeView.Text, out longitude)
				|| !float.TryParse(_radiusView.Text, out radius))
			{
				return;
			}
			// Manually added geofences watch both enter and exit, unlike the regions loaded by the
			// service.
			int transitionType = Geofence.GeofenceTransitionEnter | Geofence.GeofenceTransitionExit;
			var androidGeofence = new AndroidGeofence
			{
				Id = mId,
				Latitude = latitude,
				Longtitude = longitude,
				Radius = radius,
				TransitionType = transitionType
			};

			// For the Add action the service queues regions it loads itself through LocalSettings;
			// the geofence extra travels on the intent alongside the action.
			var intentEnter = new Intent(context, typeof(GeofencingService));
			intentEnter.PutExtra(GeofencingService.ExtraAction, GeofencingService.GeofenceAction.Add);
			intentEnter.PutExtra(GeofencingService.ExtraGeofence, androidGeofence);
			context.StartService(intentEnter);

			// Advances only after a request was sent, so input that fails to parse uses up no id.
			mId++;
		}
	}
}
