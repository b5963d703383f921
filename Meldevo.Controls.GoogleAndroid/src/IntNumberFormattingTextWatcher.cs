/*
 * Keeps a text field holding a positive whole number. After each edit, text that does not parse as
 * an int, or parses to zero or less, is replaced with "1".
 */
using Android.Text;
using Java.Lang;

namespace Meldevo.Controls.GoogleAndroid
{
    public class IntNumberFormattingTextWatcher : Java.Lang.Object, ITextWatcher, INoCopySpan
    {
        public void AfterTextChanged(IEditable s)
        {
            int count;
            var text = s.ToString();
            // Empty text and values outside int range, such as "3000000000", fail TryParse and are
            // reset to "1". A leading minus sign parses, but the negative value is then reset too.
            if (!int.TryParse(text, out count) || count <= 0)
            {
                var newCountString = new String("1");
                s.Replace(0, s.Length(), newCountString);
            }
        }

        public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
        {
            return;
        }

        public void OnTextChanged(ICharSequence s, int start, int before, int count)
        {
            return;
        }
    }
}
