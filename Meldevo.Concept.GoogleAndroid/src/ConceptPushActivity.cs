/*
 * Push screen whose go-to-catalog button opens the catalog for the first configured orientation
 * type, which must exist for First to succeed; the activity starts only when IntentUtils returns
 * an intent.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Support.V7.App;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    [Activity]
    public sealed class ConceptPushActivity : PushActivity
    {
        protected override void OnGoToCatalogButtonClick(object sender, EventArgs e)
        {
            var targetOrientation = LocalSettings.GetOrientationTypes.First();
            var intent = IntentUtils.GetCatalogIntent(this, targetOrientation);
            if (intent != null) {
                StartActivity(intent);
            }
        }
    }
}
