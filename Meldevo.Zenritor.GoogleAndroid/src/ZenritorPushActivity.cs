/*
 * Push message screen that changes two things in the base PushActivity: the catalog button reopens
 * the start screen, and the header ignores any passed title.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Media;
using Android.Net;
using Android.Graphics;
using Com.Lilarcor.Cheeseknife;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
    [Activity]
    public sealed class ZenritorPushActivity : UI.Base.GoogleAndroid.PushActivity
    {


        protected override void OnGoToCatalogButtonClick(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(ZenritorStartActivity));
            // ClearTask with NewTask makes the start screen the root of a fresh task, dropping the
            // back stack.
            intent.AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
            StartActivity(intent);
        }

        public override void AddPageHeader(string title)
        {
            AddPageHeader();
        }

    }
}
