/*
 * Builds a dialog without a title bar that shows the image_pop_up layout and closes on a touch
 * outside it. The no-title feature is requested before the content is set, as Android requires.
 */
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;

namespace Meldevo.Concept.GoogleAndroid
{
    public class ImageDialogFragment : Android.Support.V4.App.DialogFragment
    {
        public override Dialog OnCreateDialog (Bundle savedInstanceState)
        {
            var dialog = new Dialog(Activity);
            dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            dialog.SetContentView(Activity.LayoutInflater.Inflate(Resource.Layout.image_pop_up, null));
            dialog.SetCanceledOnTouchOutside(true);
            return dialog;
        }
    }
}
