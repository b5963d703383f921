/*
 * Launcher splash activity that creates the Firebase Analytics instance and locks the screen
 * orientation from LocalSettings. NoHistory keeps it out of the back stack. A single Portrait or
 * Landscape entry maps through the orientations dictionary. A single All entry, an empty list or
 * more than two entries leave the orientation unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Firebase.Analytics;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    [Activity(MainLauncher = true, Theme = "@style/Theme.Splash", NoHistory = true)]
    public sealed class SplashActivity : UI.Base.GoogleAndroid.SplashActivity
    {
        private readonly Dictionary<string, ScreenOrientation> orientations;

        public SplashActivity()
        {
            orientations = new Dictionary<string, ScreenOrientation>
            {
                { OrientationStrings.Portrait, ScreenOrientation.Portrait },
                { OrientationStrings.Landscape, ScreenOrientation.Landscape }
            };
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Called for its effect; the returned instance is not kept.
            FirebaseAnalytics.GetInstance(this);

            var orientationTypes = LocalSettings.GetOrientationTypes;

            // For example, ["All"] skips the block, while ["Portrait"] sets Portrait.
            if (orientationTypes.Count() != 1 ||
                orientationTypes.SingleOrDefault(x => x == AppConst.Orientations.All) == null)
            {
                // A single entry here must be a key in orientations, or the lookup throws.
                if (orientationTypes.Count() == 1)
                    RequestedOrientation = orientations[orientationTypes.Single()];

                // Two entries allow both orientations, following the device sensor.
                if (orientationTypes.Count() == 2)
                    RequestedOrientation = ScreenOrientation.Sensor;
            }
        }
    }
}
