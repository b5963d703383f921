/*
 * Reads an EditText's text, giving null instead whenever IsEmpty reports the text as empty.
 */
using Android.Widget;

using Meldevo.Core;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    public static class EditTextExtensions
    {
        public static string GetTextOrNull(this EditText editText)
        {
            return editText.Text.IsEmpty() ? null : editText.Text;
        }
    }
}
