/*
 * Returns the selected item's text with surrounding whitespace removed. It throws when nothing is
 * selected, because SelectedItem is then null.
 */
using Android.Widget;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class SpinnerExtension
    {
        public static string GetSelectedText(this Spinner spinner)
        {
            return spinner.SelectedItem.ToString().Trim();
        }
    }
}
