/*
 * Shows the company's Android push history as a list. After the layout and header are set, it
 * fetches the history while a progress indicator runs, then turns each push into one text row.
 */
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// The pushes the shop has sent, newest first.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class PushesActivity : BaseActivity
    {
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.PushesLayout);
            AddPageHeader(GetString(Resource.String.menuitem_pushes));

            StartProgress();
            // A failed request gives null: the list stays empty.
            var pushes = await PushModel.GetPushHistory(LocalSettings.CompanyId, PlatformTypes.Android);
            // Progress stops before the null check, so it ends whether or not the request
            // succeeded.
            EndProgress();

            if (pushes != null)
            {
                // Each row is the push date as dd.MM.yyyy, a line break and the message, kept in
                // the order the request returned them.
                FindViewById<ListView>(Resource.Id.listViewPushes).Adapter = new ArrayAdapter<string>(this,
                    Resource.Layout.PushSection, Resource.Id.textViewPush,
                    pushes.Select(x => string.Format("{0:dd.MM.yyyy}\n{1}", x.PushDate, x.Message)).ToList());
            }
        }
    }
}
