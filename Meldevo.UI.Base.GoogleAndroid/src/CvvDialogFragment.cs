/*
 * Shows the DialogCvv layout in a plain Dialog with a transparent background and no title, and
 * dismisses it when the layout's close button is tapped.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class CvvDialogFragment : Android.Support.V4.App.DialogFragment
    {
        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var builder = new AlertDialog.Builder(Activity);

            // The layout is inflated through the application context, not the hosting activity,
            // and with no parent view.
            var view = ((LayoutInflater)Android.App.Application.Context.GetSystemService(Android.Content.Context.LayoutInflaterService)).Inflate(Resource.Layout.DialogCvv, null);
            view.FindViewById(Resource.Id.closeButton).Click += OnCloseDialogClick;

            builder.SetView(view);

            // The dialog returned is this plain Dialog built on the same view. The
            // AlertDialog.Builder above is not the one shown.
            var dialog = new Dialog(Activity);
            // Two calls below removes top strip of the dialog
            dialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
            dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            dialog.SetContentView(view);
            return dialog;
        }

        private void OnCloseDialogClick(object sender, EventArgs e)
        {
            Dismiss();
        }
    }
}
