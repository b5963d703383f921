/*
 * Saves preference edits with the asynchronous Apply on API level 9 and later. On older versions,
 * which lack Apply, it uses the synchronous Commit.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class SharedPrefsExtensions
    {
        public static void ApplyChanges(this ISharedPreferencesEditor editor)
        {
            if ((int)Build.VERSION.SdkInt >= 9)
            {
                editor.Apply();
            }
            else
            {
                editor.Commit();
            }
        }
    }
}
