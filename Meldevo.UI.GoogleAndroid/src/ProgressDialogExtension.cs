/*
 * Shows a dialog with the loader layout. Close dismisses a dialog, ignoring a null reference and
 * swallowing any exception that Dismiss throws.
 */
using Android.App;
using Android.Content;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class ProgressDialogExtension
    {
        public static void Set (this Dialog progressDialog)
        {
            progressDialog.Show();
            progressDialog.SetContentView(Resource.Layout.Loader);
        }

        public static void Close(this IDialogInterface progressDialog)
        {
            if (progressDialog != null) {
                try {
                    progressDialog.Dismiss();
                } catch {
                }
            }
        }
    }
}
