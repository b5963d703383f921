/*
 * Set shows the dialog with the loader layout unless it is already showing. Close dismisses it.
 * Both ignore any exception thrown while doing so.
 */
using Android.App;
using Android.Content;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public static class ProgressDialogExtension
	{
		public static void Set(this Dialog progressDialog)
		{
			try
			{
				if (!progressDialog.IsShowing)
				{
					progressDialog.Show();
					progressDialog.SetContentView(Resource.Layout.Loader);
				}
			}
			catch
			{ }
		}

		public static void Close(this IDialogInterface progressDialog)
		{
			if (progressDialog != null)
			{
				try
				{
					progressDialog.Dismiss();
				}
				catch
				{}
			}
		}
	}
}
